using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using MisaRen.CommonControls.HelperClasses;
using MisaRen.CommonControls.LoadFamilies;
using MisaRen.Wpf.Extensions.Base;
using Xunit;

namespace MisaRen.Tests
{
    public class CommonControlsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public CommonControlsTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private string Write(string name, string text)
        {
            var path = Path.Combine(_folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        public class Family
        {
            public string Name { get; set; }
        }

        [Fact]
        public void ViewModelCloseViewRaisesCloseWithItsResult()
        {
            var viewModel = new ViewModelBase();
            var results = new List<bool>();
            viewModel.Close += results.Add;

            viewModel.CloseView(false);

            Assert.Equal(new[] { false }, results);
            Assert.True(viewModel.CanClose(null));
        }

        [Fact]
        public void SelectItemFlagsExcludeEachOther()
        {
            var model = new SelectItemModel<string>("Beam", true, false);
            var announced = new List<string>();
            model.PropertyChanged += (s, e) => announced.Add(e.PropertyName);

            model.IsSelectedWebLoad = false;
            Assert.True(model.IsSelectedLoad);
            model.IsSelectedWebLoad = true;
            Assert.False(model.IsSelectedLoad);
            model.IsSelectedLoad = false;
            Assert.True(model.IsSelectedWebLoad);
            model.IsSelectedLoad = true;
            Assert.False(model.IsSelectedWebLoad);

            Assert.Equal(8, announced.Count);
            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, announced.GetRange(0, 2));
            var both = new SelectItemModel<string>("Beam", true, true);
            Assert.Equal((false, true), (both.IsSelectedLoad, both.IsSelectedWebLoad));
        }

        [Fact]
        public void AssigningItemsIsAnnounced()
        {
            var captions = new MultiSelectItemsWithColumnCaptions<string>();
            var announced = new List<string>();
            ((INotifyPropertyChanged)captions).PropertyChanged += (s, e) => announced.Add(e.PropertyName);

            captions.Items = new List<SelectItemModel<string>>();

            Assert.Equal(new[] { "Items" }, announced);
        }

        [Fact]
        public void JsonDeserializerReadsUrlPathAndText()
        {
            var path = Write("family.json", "{\"Name\":\"Beam\"}");

            Assert.Equal("Beam", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);
            Assert.Equal("Beam", JsonDeserializer<Family>.DeserializeJsonFromPath(path).Name);
            Assert.Equal("Column", JsonDeserializer<Family>.DeserializeJsonFromPathList(Write("list.json", "[{\"Name\":\"Column\"}]"))[0].Name);
            var text = JsonDeserializer<Family>.Serialize(new Family { Name = "Brace" });
            Assert.Equal("Brace", JsonDeserializer<Family>.DeserializeJson(text).Name);
        }

        [Fact]
        public void BadJsonGivesDefaultExceptFromPath()
        {
            var path = Write("bad.json", "{Name:");

            Assert.Null(JsonDeserializer<Family>.DeserializeJson("{Name:"));
            Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri));
            Assert.ThrowsAny<Exception>(() => JsonDeserializer<Family>.DeserializeJsonFromPath(path));
        }
    }
}
