using System.Collections.Generic;

/// <summary>
/// 这是登记全部功能定义实例的类。
/// 一共有 11 个实例。
/// </summary>
internal sealed class ModuleRegistry
{
    public static FunctionDefinition AlphaProcessor = new ZeroCodeEntry();
    public static FunctionDefinition BetaProcessor = new GpsCodeItem();
    public static FunctionDefinition GammaProcessor = new ErrorDescriptor();
    public static FunctionDefinition DeltaProcessor = new AsciiCodeItem();
    public static FunctionDefinition EpsilonProcessor = new FunctionDescriptor();
    public static FunctionDefinition ZetaProcessor = new GpsFunctionCode();
    public static FunctionDefinition EtaProcessor = new GpsRecordCommand();
    public static FunctionDefinition ThetaProcessor = new RecordFunctionCode();
    public static FunctionDefinition IotaProcessor = new DefaultCommand();
    public static FunctionDefinition KappaProcessor = new GpsRecordEntry();
    public static FunctionDefinition LambdaProcessor = new CommandProfile();

    /// <summary>
    /// 这是全部功能定义引用列表。
    /// </summary>
    public static List<FunctionDefinition> Processors = new List<FunctionDefinition>(new FunctionDefinition[] {
        AlphaProcessor,
        BetaProcessor,
        GammaProcessor,
        DeltaProcessor,
        EpsilonProcessor,
        ZetaProcessor,
        EtaProcessor,
        ThetaProcessor,
        IotaProcessor,
        KappaProcessor,
        LambdaProcessor });
}
