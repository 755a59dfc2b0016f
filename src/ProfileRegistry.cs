using System;
using System.Collections.Generic;
using System.Text;
using BFDX.IO.USB;

public static class ProfileRegistry
{
    private static RadioModel[] models;
    private static RadioModel rootProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132717), ObfuscatedStrings.ResolveString(-162132640), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel altRootProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132717), ObfuscatedStrings.ResolveString(-162132662), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, false, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132717), rootProfile, KeyType.All, false, true, false, false);
    private static RadioModel serialProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132717), ObfuscatedStrings.ResolveString(-162132645), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132717), rootProfile, KeyType.Basic, false, true, false, false);
    private static RadioModel hidProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132717), ObfuscatedStrings.ResolveString(-162132312), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132717), rootProfile, KeyType.All, false, true, false, true);
    private static RadioModel storageProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132295), ObfuscatedStrings.ResolveString(-162132298), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel audioProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132295), ObfuscatedStrings.ResolveString(-162132336), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132295), storageProfile, KeyType.Basic, false, true, false, false);
    private static RadioModel videoProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132295), ObfuscatedStrings.ResolveString(-162132255), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132295), storageProfile, KeyType.All, false, true, false, true);
    private static RadioModel printerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132226), ObfuscatedStrings.ResolveString(-162132273), ObfuscatedStrings.ResolveString(-162132260), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel networkProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132226), ObfuscatedStrings.ResolveString(-162132439), ObfuscatedStrings.ResolveString(-162132260), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132226), null, KeyType.Basic, false, true, false, false);
    private static RadioModel modemProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132226), ObfuscatedStrings.ResolveString(-162132442), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132226), printerProfile, KeyType.All, false, true, false, true);
    private static RadioModel cardReaderProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132425), ObfuscatedStrings.ResolveString(-162132476), ObfuscatedStrings.ResolveString(-162132459), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.ExpandedSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, storageProfile, KeyType.All, false, true, true, false);
    private static RadioModel hubProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132425), ObfuscatedStrings.ResolveString(-162132370), ObfuscatedStrings.ResolveString(-162132459), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.ExpandedSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132425), storageProfile, KeyType.Basic, false, true, false, false);
    private static RadioModel bridgeProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132425), ObfuscatedStrings.ResolveString(-162132353), ObfuscatedStrings.ResolveString(-162132459), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.ExpandedSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132425), storageProfile, KeyType.All, false, true, false, true);
    private static RadioModel controllerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132404), ObfuscatedStrings.ResolveString(-162132385), ObfuscatedStrings.ResolveString(-162132459), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, false, null, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel sensorProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132052), ObfuscatedStrings.ResolveString(-162132033), ObfuscatedStrings.ResolveString(-162132459), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, false, null, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel scannerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132084), ObfuscatedStrings.ResolveString(-162132065), ObfuscatedStrings.ResolveString(-162132459), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, false, null, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel bootProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162131988), ObfuscatedStrings.ResolveString(-162131969), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, false, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel cameraProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132020), ObfuscatedStrings.ResolveString(-162132004), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel programmerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132020), ObfuscatedStrings.ResolveString(-162132179), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132020), null, KeyType.Basic, false, true, false, false);
    private static RadioModel debugProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132020), ObfuscatedStrings.ResolveString(-162132166), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132020), null, KeyType.All, false, true, false, true);
    private static RadioModel recoveryProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132213), ObfuscatedStrings.ResolveString(-162132199), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel chargerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132213), ObfuscatedStrings.ResolveString(-162132202), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132213), null, KeyType.Basic, false, true, false, false);
    private static RadioModel keyboardProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132213), ObfuscatedStrings.ResolveString(-162132121), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132213), null, KeyType.All, false, true, false, true);
    private static RadioModel mouseProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132108), ObfuscatedStrings.ResolveString(-162132158), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel gamepadProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132108), ObfuscatedStrings.ResolveString(-162132141), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132108), null, KeyType.Basic, false, true, false, false);
    private static RadioModel displayProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132108), ObfuscatedStrings.ResolveString(-162133856), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162132108), null, KeyType.All, false, true, true, true);
    private static RadioModel adapterProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133839), ObfuscatedStrings.ResolveString(-162133883), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162133839), null, KeyType.All, false, true, true, true);
    private static RadioModel tunerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133870), ObfuscatedStrings.ResolveString(-162133792), ObfuscatedStrings.ResolveString(-162132260), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, false);
    private static RadioModel loaderProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133870), ObfuscatedStrings.ResolveString(-162133775), ObfuscatedStrings.ResolveString(-162132260), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, ObfuscatedStrings.ResolveString(-162133870), null, KeyType.All, false, true, false, true);
    private static RadioModel probeProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133810), ObfuscatedStrings.ResolveString(-162133793), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, storageProfile, KeyType.All, false, true, true, false);
    private static RadioModel monitorProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133972), ObfuscatedStrings.ResolveString(-162133956), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, storageProfile, KeyType.All, false, true, true, false);
    private static RadioModel linkProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162134003), ObfuscatedStrings.ResolveString(-162133987), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, rootProfile, KeyType.All, false, true, true, false);
    private static RadioModel clientProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133910), ObfuscatedStrings.ResolveString(-162133891), ObfuscatedStrings.ResolveString(-162132623), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, rootProfile, KeyType.All, false, true, true, false);
    private static RadioModel serverProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133942), ObfuscatedStrings.ResolveString(-162133923), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.IconSize(),
        WindowSizes.MainSize()
    }, false, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, mouseProfile, KeyType.All, false, true, true, false);
    private static RadioModel batteryProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133590), ObfuscatedStrings.ResolveString(-162133574), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.CompactSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.EtaProcessor,
        ModuleRegistry.ThetaProcessor,
        ModuleRegistry.EpsilonProcessor,
        ModuleRegistry.KappaProcessor
    }, string.Empty, mouseProfile, KeyType.All, true, false, true, false);
    private static RadioModel flashProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133590), ObfuscatedStrings.ResolveString(-162133621), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.EtaProcessor,
        ModuleRegistry.ThetaProcessor,
        ModuleRegistry.EpsilonProcessor,
        ModuleRegistry.KappaProcessor
    }, ObfuscatedStrings.ResolveString(-162133590), mouseProfile, KeyType.Basic, true, false, false, false);
    private static RadioModel dockProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133590), ObfuscatedStrings.ResolveString(-162133608), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.EtaProcessor,
        ModuleRegistry.ThetaProcessor,
        ModuleRegistry.EpsilonProcessor,
        ModuleRegistry.KappaProcessor
    }, ObfuscatedStrings.ResolveString(-162133590), mouseProfile, KeyType.All, true, false, false, true);
    private static RadioModel portProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133527), ObfuscatedStrings.ResolveString(-162133505), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.EtaProcessor,
        ModuleRegistry.ThetaProcessor,
        ModuleRegistry.EpsilonProcessor,
        ModuleRegistry.KappaProcessor
    }, ObfuscatedStrings.ResolveString(-162133527), mouseProfile, KeyType.All, true, false, true, true);
    private static RadioModel readerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162132213), ObfuscatedStrings.ResolveString(-162133556), ObfuscatedStrings.ResolveString(-162132345), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, true);
    private static RadioModel writerProfile = new RadioModel(CreateDeviceInfo(), ObfuscatedStrings.ResolveString(-162133870), ObfuscatedStrings.ResolveString(-162133539), ObfuscatedStrings.ResolveString(-162132260), new IntRange[]
    {
        WindowSizes.MainSize(),
        WindowSizes.WideSize(),
        WindowSizes.IconSize(),
        WindowSizes.LargeSize()
    }, true, new FunctionDefinition[]
    {
        ModuleRegistry.AlphaProcessor,
        ModuleRegistry.BetaProcessor,
        ModuleRegistry.GammaProcessor,
        ModuleRegistry.DeltaProcessor,
        ModuleRegistry.ZetaProcessor,
        ModuleRegistry.LambdaProcessor
    }, string.Empty, null, KeyType.All, false, true, true, true);
    static ProfileRegistry()
    {
        RadioModel[] profiles;
        profiles = new RadioModel[]
        {
            keyboardProfile,
            displayProfile,
            loaderProfile,
            readerProfile,
            writerProfile
        };
        models = profiles;
    }
    public static RadioModel[] SortedProfiles()
    {
        Array.Sort(models, new ProductNameComparer());
        return models;
    }
    public static RadioModel[] ActiveProfiles()
    {
        List<RadioModel> list = new List<RadioModel>();
        foreach (RadioModel model in models)
        {
            if (model.IsPowerSaveAllowed())
            {
                list.Add(model);
            }
        }
        {
            RadioModel[] result = list.ToArray();
            Array.Sort(result, new ProductNameComparer());
            return result;
        }
    }
    public static RadioModel GetRootProfile()
    {
        return rootProfile;
    }
    public static RadioModel GetAltRootProfile()
    {
        return altRootProfile;
    }
    public static RadioModel GetSerialProfile()
    {
        return serialProfile;
    }
    public static RadioModel GetHidProfile()
    {
        return hidProfile;
    }
    public static RadioModel GetStorageProfile()
    {
        return storageProfile;
    }
    public static RadioModel GetAudioProfile()
    {
        return audioProfile;
    }
    public static RadioModel GetVideoProfile()
    {
        return videoProfile;
    }
    public static RadioModel GetPrinterProfile()
    {
        return printerProfile;
    }
    public static RadioModel GetNetworkProfile()
    {
        return networkProfile;
    }
    public static RadioModel GetModemProfile()
    {
        return modemProfile;
    }
    public static RadioModel GetCardReaderProfile()
    {
        return cardReaderProfile;
    }
    public static RadioModel GetHubProfile()
    {
        return hubProfile;
    }
    public static RadioModel GetBridgeProfile()
    {
        return bridgeProfile;
    }
    public static RadioModel GetControllerProfile()
    {
        return controllerProfile;
    }
    public static RadioModel GetSensorProfile()
    {
        return sensorProfile;
    }
    public static RadioModel GetScannerProfile()
    {
        return scannerProfile;
    }
    public static RadioModel GetBootProfile()
    {
        return bootProfile;
    }
    public static RadioModel GetCameraProfile()
    {
        return cameraProfile;
    }
    public static RadioModel GetProgrammerProfile()
    {
        return programmerProfile;
    }
    public static RadioModel GetDebugProfile()
    {
        return debugProfile;
    }
    public static RadioModel GetRecoveryProfile()
    {
        return recoveryProfile;
    }
    public static RadioModel GetChargerProfile()
    {
        return chargerProfile;
    }
    public static RadioModel GetKeyboardProfile()
    {
        return keyboardProfile;
    }
    public static RadioModel GetMouseProfile()
    {
        return mouseProfile;
    }
    public static RadioModel GetGamepadProfile()
    {
        return gamepadProfile;
    }
    public static RadioModel GetDisplayProfile()
    {
        return displayProfile;
    }
    public static RadioModel GetAdapterProfile()
    {
        return adapterProfile;
    }
    public static RadioModel GetTunerProfile()
    {
        return tunerProfile;
    }
    public static RadioModel GetLoaderProfile()
    {
        return loaderProfile;
    }
    public static RadioModel GetProbeProfile()
    {
        return probeProfile;
    }
    public static RadioModel GetMonitorProfile()
    {
        return monitorProfile;
    }
    public static RadioModel GetLinkProfile()
    {
        return linkProfile;
    }
    public static RadioModel GetClientProfile()
    {
        return clientProfile;
    }
    public static RadioModel GetBatteryProfile()
    {
        return batteryProfile;
    }
    public static RadioModel GetFlashProfile()
    {
        return flashProfile;
    }
    public static RadioModel GetDockProfile()
    {
        return dockProfile;
    }
    public static RadioModel GetPortProfile()
    {
        return portProfile;
    }
    public static RadioModel GetServerProfile()
    {
        return serverProfile;
    }
    public static DeviceInfo CreateDeviceInfo()
    {
        Guid classGuid = new Guid(ObfuscatedStrings.ResolveString(-162133718));
        Guid interfaceClassGuid = new Guid(ObfuscatedStrings.ResolveString(-162133735));
        DeviceInfo deviceInfo = new DeviceInfo();
        deviceInfo.ClassGuid = classGuid;
        deviceInfo.InterfaceClassGuid = interfaceClassGuid;
        deviceInfo.DeviceID = ObfuscatedStrings.ResolveString(-162133644);
        return deviceInfo;
    }
    public static RadioModel GetReaderProfile()
    {
        return readerProfile;
    }
    public static RadioModel GetWriterProfile()
    {
        return writerProfile;
    }
    internal static RadioModel FindProfile(string code, bool ignoreAlias, bool useDefault)
    {
        string text = code.Substring(0, code.Length - 1);
        if (!ignoreAlias)
        {
            string text2 = monitorProfile.GetPrimaryCode().Substring(0, monitorProfile.GetPrimaryCode().Length - 1);
            if (text.Equals(text2))
            {
                return probeProfile;
            }
        }
        foreach (RadioModel model in models)
        {
            if (model.IsSupported())
            {
                string text3 = model.GetPrimaryCode().Substring(0, model.GetPrimaryCode().Length - 1);
                if (text == text3)
                {
                    return model;
                }
            }
            else if (code == model.GetPrimaryCode())
            {
                return model;
            }
        }
        if (useDefault)
        {
            return models[0];
        }
        return null;
    }
    internal static bool ContainsProfile(string code, bool ignoreAlias)
    {
        RadioModel model = FindProfile(code, ignoreAlias, false);
        return model != null;
    }
    internal static FunctionDefinition CommandFor(string code, bool alternate)
    {
        string text = code.Substring(code.Length - 1, 1);
        int num = Encoding.ASCII.GetBytes(text)[0];
        if (num == ModuleRegistry.GammaProcessor.CodeNumber)
        {
            if (alternate)
            {
                return ModuleRegistry.ThetaProcessor;
            }
            return ModuleRegistry.GammaProcessor;
        }
        if (num == ModuleRegistry.ZetaProcessor.CodeNumber)
        {
            if (alternate)
            {
                return ModuleRegistry.EtaProcessor;
            }
            return ModuleRegistry.ZetaProcessor;
        }
        FunctionDefinition result;
        foreach (FunctionDefinition definition in ModuleRegistry.Processors)
        {
            if (num == definition.CodeNumber)
            {
                result = definition;
                return result;
            }
        }
        return CreateCommand(text);
    }
    private static FunctionDefinition CreateCommand(string code)
    {
        byte codeNumber = Encoding.ASCII.GetBytes(code)[0];
        FunctionDefinition definition = new ByteCommand(codeNumber);
        return definition;
    }
    internal static bool TestBit1(string code)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(code);
        int num = (int)(bytes[7] - 48);
        if ((num & 1) == 1)
        {
            return true;
        }
        return false;
    }
    internal static bool TestBit2(string code)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(code);
        int num = (int)(bytes[7] - 48);
        if ((num & 2) == 2)
        {
            return true;
        }
        return false;
    }
    internal static bool TestBit8(string code)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(code);
        int num = (int)(bytes[7] - 48);
        if ((num & 8) == 8)
        {
            return true;
        }
        return false;
    }
    internal static bool TestBit4(string code)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(code);
        int num = (int)(bytes[7] - 48);
        if ((num & 4) == 4)
        {
            return true;
        }
        return false;
    }
    internal static bool IsSpecialProfile(string code)
    {
        RadioModel model = FindProfile(code, false, false);
        if (model == null)
        {
            return false;
        }
        bool result;
        if (!(model.Equals(GetBatteryProfile()) || model.Equals(GetFlashProfile()) || model.Equals(GetDockProfile())))
        {
            result = false;
        }
        else
        {
            result = TestBit2(code);
        }
        return result;
    }
    internal static string DescribeCommand(string code, bool alternate)
    {
        string result = ObfuscatedStrings.ResolveString(-162133668);
        FunctionDefinition definition = CommandFor(code, alternate);
        if (definition.Code == ModuleRegistry.AlphaProcessor.Code)
        {
            result = Localizer.GetTextByCode(4613);
        }
        else if (definition.Code == ModuleRegistry.BetaProcessor.Code)
        {
            result = Localizer.GetTextByCode(4614);
        }
        else if (definition.Code == ModuleRegistry.GammaProcessor.Code)
        {
            result = Localizer.GetTextByCode(4615);
        }
        else if (definition.Code == ModuleRegistry.DeltaProcessor.Code)
        {
            result = Localizer.GetTextByCode(4619);
        }
        else if (definition.Code == ModuleRegistry.LambdaProcessor.Code)
        {
            result = Localizer.GetTextByCode(4618);
        }
        return result;
    }
    internal static bool IsVersionAtLeast(Version version, bool alternate)
    {
        bool result;
        if (version == null)
        {
            result = false;
        }
        else
        {
            Version minimum = (!alternate) ? new System.Version(ObfuscatedStrings.ResolveString(-162133333)) : new System.Version(ObfuscatedStrings.ResolveString(-162133337));
            Version special = new System.Version(ObfuscatedStrings.ResolveString(-162133325));
            result = (version == special || version >= minimum);
        }
        return result;
    }
    internal static bool IsSupportedVersion(Version version)
    {
        bool result;
        if (version == null)
        {
            result = false;
        }
        else
        {
            Version minimum = new System.Version(ObfuscatedStrings.ResolveString(-162133361));
            Version special = new System.Version(ObfuscatedStrings.ResolveString(-162133347));
            Version special2 = new System.Version(ObfuscatedStrings.ResolveString(-162133325));
            if (!(version == special))
            {
                if (!(version == special2))
                {
                    result = (version >= minimum);
                    return result;
                }
            }
            result = true;
        }
        return result;
    }
    internal static bool IsRecentVersion(Version version)
    {
        bool result;
        if (version == null)
        {
            result = false;
        }
        else
        {
            Version minimum = new System.Version(ObfuscatedStrings.ResolveString(-162133269));
            Version special = new System.Version(ObfuscatedStrings.ResolveString(-162133347));
            Version special2 = new System.Version(ObfuscatedStrings.ResolveString(-162133325));
            if (!(version == special))
            {
                if (!(version == special2))
                {
                    result = (version >= minimum);
                    return result;
                }
            }
            result = true;
        }
        return result;
    }
}
