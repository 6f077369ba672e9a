using MisaRen.BimCore.Enums;
using MisaRen.BimCore.Models.Parameters;
using MisaRen.ElementExtentions;
using MisaRen.Revit.Extentions.Utilities;

using Autodesk.Revit.DB;

namespace MisaRen.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    /// <summary>
    /// Класс содержит методы:
    /// - для работы с ParamInfo, который необходим для формирования адитеонал параметров элемента в окне методом "TryAddOrUpdateParameter" и избегания ошибок
    /// </summary>
    public static class AdditionalCalculatedParamInfoUtils
    {

        /// <summary>
        /// Уникальное значение параметра для обозначения того, что конфигурация параметра берется из предустановленной конфигурации.
        /// Данный параметр необходим для того, чтобы окно "SortMarkConfigurationEditControl" при иницилизации
        /// и анализе конфигурации элемента сортировки понимала, он может работать с конфигурацией, которые заранее были определены или отработать на шаблоне создания общего параметра
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        /// <summary>
        /// Уникальное значение параметра для обозначения того, что конфигурация параметра берется из окна создания общего параметра.
        /// </summary>
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        /// <summary>
        /// Уникальный ключ расчетного параметра номера марки сортировки
        /// </summary>
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        #region ↓↓↓↓ Public Static  Methods ↓↓↓↓

        /// <summary>
        /// Создает ParamInfo с данными для конфигурации элемента сортировки с точки зрения того, 
        /// что её настройки берутся из предконфигурированных настроек
        /// </summary>
        /// <returns></returns>
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            // IsByConfigParam compares the key with ordinal, case-sensitive equality. A lower-case
            // or braced form of the same GUID is therefore not recognised, and a null uid gives
            // false. The caption comes from translation, with the English text as the fallback.
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        /// <summary>
        /// Создает ParamInfo для отработки о необходимости открытия окна создания общего параметра
        /// </summary>
        /// <returns></returns>
        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            // The key and caption here must stay equal to those in
            // ConstructCreateSharedParamParameterInfo, so change both together.
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Создает ParamInfo для отработки о необходимости открытия окна создания общего параметра
        /// </summary>
        /// <returns></returns>
        public static MisaRen.ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            // Uses the same key as ConstructCreateSharedParamParamInfo, so IsCreateSharedParamGuid
            // recognises this entry whichever of the two types carries it. StorageType.None and
            // the Virtual flag set it apart from parameters that store a value.
            return new MisaRen.ElementExtentions.ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"),
                                                             StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        }

        /// <summary>
        /// Создает инфо о параметре mark, который будет далее rаботать с комбоксом элемента сортировки
        /// </summary>
        /// <returns></returns>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            // This entry is a read-only integer under the reserved key.
            // IsCalculatedSortMarkParamGuid is what tells it apart from real project parameters
            // with the same storage type.
            return new ParamInfo()
            {
                Uid              = CalculatedSortMarkParamGuid,
                Name             = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source           = ParameterSource.Project,
                ParamStorageType = StorageType.Integer,
                IsReadOnly       = true
            };
        }

        /// <summary>
        /// Проверяет, совпадает ли uid с ByConfigParamGuid
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        /// <summary>
        /// Проверяет, совпадает ли uid с CreateSharedParamGuid
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

        /// <summary>
        /// Проверяет, совпадает ли uid с CalculatedSortMarkParamGuid
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;

        #endregion ↑↑↑↑ Public Static  Methods ↑↑↑↑

    }
}
