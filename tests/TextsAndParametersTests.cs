using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using MisaRen.BimCore.Enums;
using MisaRen.Revit.Extentions.Calculate.Heating;
using MisaRen.Revit.Extentions.Common.Controls;
using MisaRen.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using MisaRen.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using MisaRen.SplitExtentions.HelperClasses;
using Xunit;

namespace MisaRen.Tests
{
    public class TextsAndParametersTests
    {
        [Fact]
        public void TranslateGroupFieldLooksUpOnlyKnownGroupsOutsideEnglish()
        {
            var language = Localization.Language;
            try
            {
                Localization.Language = "en";
                Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

                Localization.Language = "de";
                Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Phasing", ListViewFieldsTranslation.TranslateGroupField("Phasing"));
            }
            finally
            {
                Localization.Language = language;
            }
        }

        [Fact]
        public void ConstructedParamInfosCarryTheirReservedKeys()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);

            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var createSharedParameter = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.Equal(createShared.Uid, createSharedParameter.Uid);
            Assert.Equal(createShared.Name, createSharedParameter.Name);
            Assert.Equal(StorageType.None, createSharedParameter.StorageType);
            Assert.True(createSharedParameter.Virtual);

            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal("Sort Mark Number", sortMark.Name);
            Assert.Equal(ParameterSource.Project, sortMark.Source);
            Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
            Assert.True(sortMark.IsReadOnly);
        }

        [Fact]
        public void ReservedKeysMatchExactly()
        {
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.ToLower().IsByConfigParam());
            Assert.False(AdditionalCalculatedParamInfoUtils.CreateSharedParamGuid.IsByConfigParam());
            Assert.False(((string)null).IsCreateSharedParamGuid());
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void LocalizedAttributeWrapsTheTextInPrefixAndPostfix()
        {
            Assert.Equal("[Length]", new LocalizedAttributeSplitExtensions("labelLength", "Length", "[", "]").Description);
            Assert.Equal("Length", new LocalizedAttributeSplitExtensions("labelLength", "Length").Description);
        }

        [Fact]
        public void DefaultIndexSorterRestoresDefaultOrder()
        {
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("Mark"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Type"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("Level"), 2, 1, true),
            };

            rows.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "Type", "Level", "Mark" }, rows.ConvertAll(r => r.clone.Text));
        }

        [Fact]
        public void RadiatorSymbolInfoPrintsSymbolIdPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document());

            Assert.Equal("symbolId=1;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
        }

        [Fact]
        public void SortMarkViewItemPrintsUnsetValuesEmpty()
        {
            var item = new SortMarkViewItem { CurrentMark = "B1", CalculatedSortMarkId = "7" };

            Assert.Equal("CurrentMark : B1, New Mark : , Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 7, Last Calculated Index : ",
                item.ToString());
        }
    }
}
