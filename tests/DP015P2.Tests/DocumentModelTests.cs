using System;
using Xunit;
using static TestWindows;

public class DocumentModelTests
{
    public DocumentModelTests()
    {
        ProgramFolder.Prepare();
    }

    [Theory]
    [InlineData("GetRootProfile", "ApplicationHost")]
    [InlineData("GetStorageProfile", "ReportDocument")]
    [InlineData("GetPrinterProfile", "ProductReportDocument")]
    [InlineData("GetBootProfile", "CacheHost")]
    [InlineData("GetChargerProfile", "DeviceSettings2")]
    [InlineData("GetGamepadProfile", "DocumentController")]
    public void EachFamilyBuildsItsDocumentWithTheModelsDefaults(string profile, string family)
    {
        RadioModel model = Model(profile);
        ControlFactory document = NewDocument(model, new Version(1, 0, 22, 0));

        Assert.Equal(family, document.GetType().Name);
        DataFilter data = document.GetData();
        Assert.Same(document, data.Owner);
        Assert.Same(model, data.GetProfile().GetConfig());
        Assert.Same(model.GetChannels()[0], data.GetProfile().GetTransport());
        string title = model.ProductNameDisp.Length > 16 ? model.ProductNameDisp.Substring(0, 16) : model.ProductNameDisp;
        Assert.Equal(title, data.Header.Title);
        Assert.Equal(document.GetMetricSource().GetMetricFour(), data.Slots.GetMaxLength());
        Assert.Single(data.SignalGroups);
        Assert.NotNull(data.SignalGroups.GetSignalAt(0));
        Assert.Equal(1, data.Signals.GetAnalogCount());
        Assert.Equal(1, data.Signals.GetDigitalCount());
    }

    [Fact]
    public void EveryOfferedModelGetsADocument()
    {
        foreach (RadioModel model in ProfileRegistry.SortedProfiles())
        {
            ControlFactory document = NewDocument(model, new Version(1, 0, 22, 0));
            Assert.NotNull(document);
            Assert.Same(model, document.GetData().GetProfile().GetConfig());
        }
    }
}

public class DocumentRulesTests
{
    public DocumentRulesTests()
    {
        ProgramFolder.Prepare();
    }

    [Fact]
    public void AListTakesItemsUpToItsLimitAndFindsThemByNameAndId()
    {
        NamedEntryCollection columns = NewDocument(ProfileRegistry.GetChargerProfile(), null).GetData().Columns;
        while (columns.Count < columns.GetMaxCount())
        {
            Assert.True(columns.TryAdd(new Column()));
        }
        Assert.False(columns.TryAdd(new Column()));

        Column second = columns.FindById(1);
        Assert.Equal("RX Group List2", second.Name);
        Assert.Same(second, columns.FindByName("RX Group List2"));
        Assert.Null(columns.FindById(columns.GetMaxCount()));
    }

    [Fact]
    public void LoadFromTakesTheOtherDataAndPutsItsValuesBackInRange()
    {
        DataFilter source = NewDocument(ProfileRegistry.GetChargerProfile(), null).GetData();
        DataFilter target = NewDocument(ProfileRegistry.GetChargerProfile(), null).GetData();
        source.BasicSettings.RadioId = 0;
        source.BasicSettings.Adjustment = 99;

        Assert.True(target.LoadFrom(source));

        Assert.Same(source.Columns, target.Columns);
        Assert.Same(source.SignalGroups, target.SignalGroups);
        Assert.Equal(1, target.BasicSettings.RadioId);
        Assert.Equal(-20, target.BasicSettings.Adjustment);
    }

    [Fact]
    public void AnOlderFirmwareGetsTheFamilysPlainServices()
    {
        RadioModel model = ProfileRegistry.GetRootProfile();
        ControlFactory older = NewDocument(model, new Version(1, 0, 0, 0));
        ControlFactory newer = NewDocument(model, new Version(1, 0, 22, 0));

        Assert.Equal("ServiceRegistry", older.GetComponentFactory().GetType().Name);
        Assert.Equal("BaseSet", newer.GetComponentFactory().GetType().Name);
        Assert.Null(ControlFactory.CreateControl(null, model.GetChannels()[0], null, true, null));
    }
}
