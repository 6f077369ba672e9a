using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace MisaRen.CommonControls.HelperClasses;

/// <summary>
/// Обёртка для сереализации и десерилазиации json.
/// </summary>
/// <typeparam name="T">Тип сереализуемого объекта.</typeparam>
public class JsonDeserializer<T>
{
    /// <summary>
    /// Only JSON parse errors turn into default. Download errors from DownloadData reach the
    /// caller.
    /// </summary>
    public static T DeserializeJsonFromUrl(string url)
    {
        using (var webClient = new WebClient())
        {
            byte[] jsonData = webClient.DownloadData(url);

            // Always decoded as UTF-8, whatever charset the response declares.
            string jsonString = Encoding.UTF8.GetString(jsonData);

            try
            {
                T deserializedData = JsonConvert.DeserializeObject<T>(jsonString);
                return deserializedData;
            }
            catch (Exception)
            {
                return default;
            }
        }
    }

    /// <summary>
    /// Unlike DeserializeJson, this has no catch: a missing file or bad JSON throws.
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
    }

    public static T DeserializeJsonFromPath(string path)
    {
        return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
    }

    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            return default;
        }
    }

    /// <summary>
    /// Any serialization error gives null instead of an exception.
    /// </summary>
    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            return null;
        }
    }
}
