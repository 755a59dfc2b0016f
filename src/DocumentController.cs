/*
 * Assembles everything one radio model's editor needs: a registry of capability objects, an entry
 * cache that supplies counts, a PrintJobBuilder data filter that builds the model's configuration
 * components, and a source of byte defaults. The constructor creates these in a fixed order,
 * because PrintJobBuilder's constructor reads every size from the entry cache through
 * GetMetricSource. Callers then reach each piece through the overridden Get methods, and
 * SetDataFilter can replace the filter. The nested component sets and flag sets give fixed
 * capability answers. Their instances live in static fields, so every registry of a given type
 * shares one copy of each.
 */
using System;
using BFDX.DP015P2.Properties;
using BFDX.PO.UIText;
using BFDX.Windows.Forms;
using ZipHelper;

internal sealed partial class DocumentController : ControlFactory
{
    /// <summary>
    /// Returned by GetComponentFactory. After construction it is either the registry the caller
    /// passed or a fresh ComponentRegistry, so it is never null.
    /// </summary>
    private ComponentRegistry componentRegistry;
    /// <summary>
    /// Always a new EntryCache. It is the MetricSource that PrintJobBuilder reads all its counts
    /// from, so it has to exist before printJobBuilder is built.
    /// </summary>
    private EntryCache entryCache;
    /// <summary>
    /// Returned by GetDataFilter. SetDataFilter replaces it, and it becomes null when SetDataFilter
    /// receives a filter that is not a PrintJobBuilder.
    /// </summary>
    private PrintJobBuilder printJobBuilder;
    /// <summary>
    /// Returned by GetByteDefaults. Unless the caller supplies another ByteDefaults, it holds a
    /// plain DefaultProvider.
    /// </summary>
    private ByteDefaults byteDefaults;

    /// <summary>
    /// radioModel, range and function go straight to PrintJobBuilder. A null radioModel therefore
    /// fails inside that constructor, which reads radioModel.ProductNameDisp. Passing true for
    /// loadDefaults runs PrintJobBuilder.LoadDefaults as the last step, after all four fields are
    /// set.
    /// </summary>
    public DocumentController(RadioModel radioModel, IntRange range, FunctionDefinition function, bool loadDefaults, ComponentRegistry registry = null, ByteDefaults defaults = null)
    {
        // A null registry gives a plain ComponentRegistry rather than one of the specialised
        // component sets declared below. A caller who wants FullComponentSet or
        // ServiceComponentSet behaviour has to pass that instance in.
        if (registry == null)
        {
            this.componentRegistry = new ComponentRegistry();
        }
        else
        {
            this.componentRegistry = registry;
        }
        // This must come before the PrintJobBuilder line. That constructor calls
        // owner.GetMetricSource(), which returns this field, and it reads some thirty counts from
        // it. If the field were still null, the first metric read would throw
        // NullReferenceException.
        this.entryCache = new EntryCache();
        // Passes this controller as the owner, so the builder registers the controller as a
        // component and pulls its counts from the entry cache created on the line above.
        this.printJobBuilder = new PrintJobBuilder(this, radioModel, range, function);
        // byteDefaults is assigned only after PrintJobBuilder has been constructed. While the
        // builder's constructor runs, GetByteDefaults would still return null.
        if (defaults == null)
        {
            this.byteDefaults = new DefaultProvider();
        }
        else
        {
            this.byteDefaults = defaults;
        }
        // LoadDefaults is deferred to the end so that every field of the controller already holds
        // its final value when it runs.
        if (loadDefaults)
        {
            this.printJobBuilder.LoadDefaults();
        }
    }


    /// <summary>
    /// Returns the same registry object on every call. The reference is typed as the
    /// ComponentFactory base.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public override ComponentFactory GetComponentFactory()
    {
        return this.componentRegistry;
    }

    /// <summary>
    /// The entry cache returned here is the object PrintJobBuilder queried for all its counts
    /// during construction.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public override MetricSource GetMetricSource()
    {
        return this.entryCache;
    }

    /// <summary>
    /// Returns the current builder. This can be null if SetDataFilter was called with a DataFilter
    /// of some other type.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public override DataFilter GetDataFilter()
    {
        return this.printJobBuilder;
    }

    /// <summary>
    /// The as cast never throws. Passing a PrintJobBuilder stores it; passing any other DataFilter,
    /// or null, stores null, and later GetDataFilter calls return null.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetDataFilter(DataFilter filter)
    {
        this.printJobBuilder = (filter as PrintJobBuilder);
    }

    /// <summary>
    /// Returns whatever the constructor settled on: the caller's ByteDefaults, or the
    /// DefaultProvider created when none was given.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public override ByteDefaults GetByteDefaults()
    {
        return this.byteDefaults;
    }



    #region classs============================================================
    internal partial class ComponentRegistry : ComponentFactory
    {

        #region kernel=============================================================
        /// <summary>
        /// Each capability object in this region is created once per type and held in a private
        /// static field. Every ComponentRegistry instance, including instances of derived component
        /// sets, therefore shares the same objects. Each FlagSetType class declared below has
        /// exactly one instance, held here.
        /// </summary>
        private static ExtraFlagSetA extraFlagSetA = new ExtraFlagSetA();
        private static FlagSetTypeR flagSetR = new FlagSetTypeR();
        private static ExtraFlagSetB extraFlagSetB = new ExtraFlagSetB();
        private static SharedListBinder sharedListBinder = new SharedListBinder();
        private static ExtraFlagSetC extraFlagSetC = new ExtraFlagSetC();
        private static FlagSetTypeK flagSetK = new FlagSetTypeK();
        private static ExtraFlagSetD extraFlagSetD = new ExtraFlagSetD();
        private static ReadOnlyFlagSet readOnlyFlagSet = new ReadOnlyFlagSet();
        private static ExtraFlagSetE extraFlagSetE = new ExtraFlagSetE();
        private static ExtraFlagSetF extraFlagSetF = new ExtraFlagSetF();
        private static FlagSetTypeG flagSetG = new FlagSetTypeG();
        private static FlagSetTypeC flagSetC = new FlagSetTypeC();
        private static FlagSetTypeJ flagSetJ = new FlagSetTypeJ();
        private static FlagSetTypeN flagSetN = new FlagSetTypeN();
        private static Marker marker = new Marker();
        private static StubValidators stubValidators = new StubValidators();
        private static FullFeatureSupport fullFeatureSupport = new FullFeatureSupport();
        private static FeatureFlags4 featureFlags4 = new FeatureFlags4();
        private static RuleChecker ruleChecker = new RuleChecker();
        private static FlagSetTypeZ flagSetZ = new FlagSetTypeZ();
        private static FlagSetTypeV flagSetV = new FlagSetTypeV();
        private static FlagSetTypeS flagSetS = new FlagSetTypeS();
        private static FlagSetTypeO flagSetO = new FlagSetTypeO();
        private static FlagSetTypeW flagSetW = new FlagSetTypeW();
        private static FlagSetTypeI flagSetI = new FlagSetTypeI();
        private static FlagSetTypeU flagSetU = new FlagSetTypeU();
        private static FlagSetTypeF flagSetF = new FlagSetTypeF();
        private static FlagSetTypeE flagSetE = new FlagSetTypeE();
        private static FlagSetTypeQ flagSetQ = new FlagSetTypeQ();
        private static FlagSetTypeM flagSetM = new FlagSetTypeM();
        private static FlagSetTypeY flagSetY = new FlagSetTypeY();
        private static FlagSetTypeB flagSetB = new FlagSetTypeB();
        /// <summary>
        /// Unlike the flag sets, this field is public and assignable, so code outside the class can
        /// replace the shared policy. FullComponentSet keeps its own FullPolicy and returns that
        /// one instead.
        /// </summary>
        public static PolicyBase DefaultPolicy = new PolicyBase();
        private static FlagSetTypeH flagSetH = new FlagSetTypeH();
        private static FlagSetTypeT flagSetT = new FlagSetTypeT();
        private static FlagSetTypeA flagSetA = new FlagSetTypeA();
        private static FlagSetTypeD flagSetD = new FlagSetTypeD();
        private static FlagSetTypeP flagSetP = new FlagSetTypeP();
        private static FlagSetTypeL flagSetL = new FlagSetTypeL();
        private static FlagSetTypeX flagSetX = new FlagSetTypeX();
        private static LicenseCheck licenseCheck = new LicenseCheck();
        private static LicenseChecker licenseChecker = new LicenseChecker();

        /// <summary>
        /// A FilterBase whose held value is a ToggleState built with both arguments true. The field
        /// initializer creates the state before the constructor body runs, so the constructor can
        /// store it in the inherited m_held straight away. LayoutComponentSet derives from this
        /// class, and its derived constructor runs after this one.
        /// </summary>
        protected class SharedListBinder : FilterBase
        {
            private ToggleState toggleState = new ToggleState(true, true);
            public SharedListBinder() { this.m_held = this.toggleState; }
        }

        /// <summary>
        /// Despite the class name, every override here returns true, including CanEdit, CanDelete
        /// and CanCreate. The IsOptionAllowed numbering has gaps: 12, 13, 20 and 28 are not
        /// overridden. If DefaultCapabilityPolicy declares those members, they keep its behaviour.
        /// </summary>
        protected class ReadOnlyFlagSet : DefaultCapabilityPolicy
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanEdit()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanDelete()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanCreate()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanExport()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanPrint()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanSave()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanRefresh()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanCopy()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanUndo()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanRedo()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanMove()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanArchive()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed01()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanSearch()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanSort()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed05()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed06()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed07()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed08()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed09()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed10()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed11()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed14()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed15()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed16()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed17()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed18()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed19()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed22()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed21()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed23()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed24()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed25()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed26()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed27()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOptionAllowed29()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for options 1, 2, 3 and 6. Any other OptionFlags member keeps its
        /// base-class result. FullComponentSet's ProvideOptionSupport returns a plain OptionFlags,
        /// not this class.
        /// </summary>
        internal sealed class FlagSetTypeA : OptionFlags
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsOption1()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsOption2()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsOption3()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsOption6()
            {
                return true;
            }
        }

        /// <summary>
        /// Turns on import, scanning, export, preview and archive by returning constant true. No
        /// override reads any state, so every caller of the shared instance gets the same answers.
        /// </summary>
        internal sealed class FlagSetTypeB : FeatureFlags3
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsImport()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsScanning()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsExport()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsPreview()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsArchive()
            {
                return true;
            }
        }

        /// <summary>
        /// Reports all five modes as present at once: legacy, batch, retry, compression and
        /// throttling. A caller that treats legacy and batch mode as mutually exclusive gets true
        /// for both.
        /// </summary>
        internal sealed class FlagSetTypeC : FeatureFlags7
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasLegacyMode()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasBatchMode()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasRetryPolicy()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCompression()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasThrottling()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for range, step, trim, scale and reset support. FullComponentSet hands out
        /// a plain FeatureSupport2 rather than this subclass, so its answers come from the base
        /// class instead.
        /// </summary>
        internal sealed class FlagSetTypeD : FeatureSupport2
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsRange()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsStep()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsTrim()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsScale()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsReset()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for zoom, rotate, flip and overlay. These are overrides of
        /// FeatureFlagsBase, and anything FeatureFlagsBase declares beyond these four is left as
        /// the base defines it.
        /// </summary>
        internal sealed class FlagSetTypeE : FeatureFlagsBase
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsZoom()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsRotate()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFlip()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsOverlay()
            {
                return true;
            }
        }

        /// <summary>
        /// Grants every per-field permission it overrides: view, edit, copy, clear, export, import
        /// and reset each return true, whatever field is being asked about.
        /// </summary>
        internal sealed class FlagSetTypeF : FieldPermissions
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanViewField()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanEditField()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanCopyField()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanClearField()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanExportField()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanImportField()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanResetField()
            {
                return true;
            }
        }

        /// <summary>
        /// Both overrides return true, whatever their names suggest. Go by the returned value, not
        /// the member name, when reading callers.
        /// </summary>
        internal sealed class FlagSetTypeG : ExtraFeatureFlags
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool ExtraUnsupported01()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool ExtraUnsupported02()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for IsReadOnly, IsHidden and IsLocked alike, so a caller that checks any
        /// one of these flags sees the item as read-only, hidden and locked together.
        /// </summary>
        internal sealed class FlagSetTypeH : FeatureFlags9
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsReadOnly()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsHidden()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsLocked()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for totals, averages and rounding. Only the boolean support queries are
        /// overridden here. Any calculation members that ReportCalculatorService declares keep
        /// their base implementation.
        /// </summary>
        internal sealed class FlagSetTypeI : ReportCalculatorService
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsTotals()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsAverages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsRounding()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for scan and talk-around support. These are the only two overrides, so
        /// everything else in FeatureSupport stays as the base defines it.
        /// </summary>
        internal sealed class FlagSetTypeJ : FeatureSupport
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsScan()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsTalkAround()
            {
                return true;
            }
        }

        /// <summary>
        /// Every state query here returns true at the same time: sending, receiving, waiting,
        /// error, connecting, connected, disconnecting, idle, closed and faulted. A caller that
        /// branches on one state in an if/else chain always takes the first branch it tests, so the
        /// order of those checks decides the outcome.
        /// </summary>
        internal sealed class FlagSetTypeK : DeviceState
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanSendPacket()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanReceivePacket()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanStart()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanPause()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsSending()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsReceiving()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsWaiting()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsError()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsConnecting()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsConnected()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsDisconnecting()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsIdle()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsClosed()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsFaulted()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for copy, undo, redo, export, print, import and search. The single shared
        /// static instance means every registry reports the same set.
        /// </summary>
        internal sealed class FlagSetTypeL : CapabilityBase2
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsCopy()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsUndo()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsRedo()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsExport()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsPrint()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsImport()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsSearch()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for capabilities 1, 2 and 4 through 8. Capability 3 is not overridden here,
        /// so if CapabilityFlags declares it, its result comes from the base class.
        /// </summary>
        internal sealed class FlagSetTypeM : CapabilityFlags
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCapability1()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCapability2()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCapability4()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCapability5()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCapability6()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCapability7()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasCapability8()
            {
                return true;
            }
        }

        /// <summary>
        /// Every override returns true despite the Unsupported prefix. Only numbers 1–8, 14, 15 and
        /// 18 are overridden. Any other numbered member in FeatureFlags8 keeps the base answer.
        /// </summary>
        internal sealed class FlagSetTypeN : FeatureFlags8
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported01()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported02()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported03()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported04()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported05()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported06()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported07()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported08()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported14()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported15()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool Unsupported18()
            {
                return true;
            }
        }

        /// <summary>
        /// The only override, IsSupported, returns true. Everything else comes from Capability.
        /// </summary>
        internal sealed class FlagSetTypeO : Capability
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsSupported()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for features one to four and seven. Features five and six, where the base
        /// declares them, are not overridden here.
        /// </summary>
        internal sealed class FlagSetTypeP : FeatureFlags2
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsFeatureOne()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsFeatureTwo()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsFeatureThree()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsFeatureFour()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsFeatureSeven()
            {
                return true;
            }
        }

        /// <summary>
        /// Every check passes: CanProceed, CheckFirst, CheckSecond, CheckPrimary and CheckSecondary
        /// all return true, so any sequence of these conditions evaluated by a caller succeeds.
        /// </summary>
        internal sealed class FlagSetTypeQ : ConditionChecks
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanProceed()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CheckFirst()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CheckSecond()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CheckPrimary()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CheckSecondary()
            {
                return true;
            }
        }

        /// <summary>
        /// Unlike most flag sets here, this class is protected rather than sealed, so a subclass
        /// inside the registry hierarchy can narrow it. As written, every role, page operation,
        /// override and account-type query returns true. Guest, anonymous, service and system
        /// accounts are therefore reported as allowed alongside owner and editor roles.
        /// </summary>
        protected class FlagSetTypeR : AccessChecker
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasRoleOwner()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasRoleEditor()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasRoleViewer()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasRoleGuest()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanSharePages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanCopyPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanHidePages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanPinPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanTagPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanSubscribePages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanNotifyPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanPrintPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanEmbedPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanLinkPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanCachePages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanRefreshPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanPreviewPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanIndexPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanOpenPage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanViewPage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsAdminOverride()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsOwnerOverride()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasFallbackAccess()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanDownloadPage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanUploadPage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanImportPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanReadPages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanWritePages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanDeletePages()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanApprovePage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsPageApproved()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanAccessPage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanChangePage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool CanRemovePage()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsGuestAllowed()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsAnonymousAllowed()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsTrustedUser()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsServiceAccount()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsSystemAccount()
            {
                return true;
            }
        }

        /// <summary>
        /// IsExtended, IsLegacy, IsSealed, IsTrusted and IsHidden all return true together. Callers
        /// must not assume that only one of these flags is set.
        /// </summary>
        internal sealed class FlagSetTypeS : CapabilityFlags2
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsExtended()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsLegacy()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsSealed()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsTrusted()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsHidden()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for modes A through D. FullComponentSet's ProvideFeatureFlags returns a
        /// plain FeatureFlags6 instead of this subclass.
        /// </summary>
        internal sealed class FlagSetTypeT : FeatureFlags6
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsModeA()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsModeB()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsModeC()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsModeD()
            {
                return true;
            }
        }

        /// <summary>
        /// Allows caching, eviction, refresh and prefetch. These are constant answers, so the cache
        /// policy does not depend on any runtime condition.
        /// </summary>
        internal sealed class FlagSetTypeU : CachePolicy
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool AllowsCaching()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool AllowsEviction()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool AllowsRefresh()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool AllowsPrefetch()
            {
                return true;
            }
        }

        /// <summary>
        /// IsVisible and IsHidden both return true, as do IsLocked and IsEnabled. A caller checking
        /// visibility has to pick which of the two queries it trusts.
        /// </summary>
        internal sealed class FlagSetTypeV : DefaultFlags
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsVisible()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsHidden()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsLocked()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsEnabled()
            {
                return true;
            }
        }

        /// <summary>
        /// Reports support for formats 01 through 14, each a separate override returning true.
        /// </summary>
        internal sealed class FlagSetTypeW : ReportConverterService
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat01()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat02()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat03()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat04()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat05()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat06()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat07()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat08()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat09()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat10()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat11()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat12()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat13()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool SupportsFormat14()
            {
                return true;
            }
        }

        /// <summary>
        /// Every override returns true, so the same object reports read-only, required, locked and
        /// enabled, and hidden as well as visible. FullComponentSet returns a plain PermissionBase
        /// instead of this class.
        /// </summary>
        internal sealed class FlagSetTypeX : PermissionBase
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsReadOnly()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsVisible()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsEnabled()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsRequired()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsLocked()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsHidden()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for platform support, cancellation, persistence and read-only alike.
        /// </summary>
        internal sealed class FlagSetTypeY : FeatureFlags10
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsPlatformSupported()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsCancellable()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsPersistent()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool IsReadOnly()
            {
                return true;
            }
        }

        /// <summary>
        /// Answers true for options A, B and C. FullComponentSet returns a plain OptionFlagsBlock,
        /// so through that set these answers come from the base class.
        /// </summary>
        internal sealed class FlagSetTypeZ : OptionFlagsBlock
        {
            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasOptionA()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasOptionB()
            {
                return true;
            }

            [System.Runtime.CompilerServices.SpecialName]
            public override bool HasOptionC()
            {
                return true;
            }
        }
        #endregion kernel==========================================================



    }

    internal sealed partial class DefaultCacheProvider : BaseComponentSet
    {
        /// <summary>
        /// Builds on BaseComponentSet and replaces only the feature gate. Every other provider
        /// comes from BaseComponentSet or ComponentRegistry.
        /// </summary>
        private static CacheFeatureGate featureGate = new CacheFeatureGate();

        /// <summary>
        /// Returns the one static CacheFeatureGate, the same object for every instance.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureGate ProvideGate()
        {
            return DefaultCacheProvider.featureGate;
        }
    }

    internal partial class BaseComponentSet : ComponentRegistry
    {
        /// <summary>
        /// Base-level flag sets shared by the sets derived from this class: DefaultCacheProvider,
        /// LayoutComponentSet and ClipboardComponentSet. The three BaseFlagSetE fields hold three
        /// separate objects rather than three references to one, so state on one does not appear on
        /// the others.
        /// </summary>
        private static BaseFlagSetA baseFlagSetA = new BaseFlagSetA();
        private static BaseFlagSetB baseFlagSetB = new BaseFlagSetB();
        private static BaseFlagSetC baseFlagSetC = new BaseFlagSetC();
        private static BaseFlagSetD baseFlagSetD = new BaseFlagSetD();
        private static BaseFlagSetE baseFlagSetE1 = new BaseFlagSetE();
        private static BaseFlagSetE baseFlagSetE2 = new BaseFlagSetE();
        private static BaseFlagSetE baseFlagSetE3 = new BaseFlagSetE();
    }

    internal sealed partial class SettingsComponentSet : ComponentRegistry
    {
        /// <summary>
        /// Replaces only the feature gate of ComponentRegistry, returning one static
        /// SettingsFeatureGate shared by all instances.
        /// </summary>
        private static SettingsFeatureGate featureGate = new SettingsFeatureGate();
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureGate ProvideGate()
        {
            return SettingsComponentSet.featureGate;
        }
    }

    internal sealed partial class LayoutComponentSet : BaseComponentSet
    {
        /// <summary>
        /// Adds a layout list binder and a flag set on top of BaseComponentSet. Both are static, so
        /// all LayoutComponentSet instances share them.
        /// </summary>
        private static LayoutListBinder listBinder = new LayoutListBinder();
        private static LayoutFlagSet flagSet = new LayoutFlagSet();

        #region kernel=============================================================
        /// <summary>
        /// Can derive from the protected SharedListBinder because LayoutComponentSet is itself a
        /// ComponentRegistry subclass. Construction order: this class's toggleState initializer
        /// runs first, then SharedListBinder's initializer and constructor set m_held to the base
        /// toggleState, and finally this constructor overwrites m_held with its own. The held value
        /// ends up as this class's ToggleState(true, true).
        /// </summary>
        protected sealed class LayoutListBinder : ComponentRegistry.SharedListBinder
        {
            private ToggleState toggleState = new ToggleState(true, true);
            public LayoutListBinder() { this.m_held = this.toggleState; }
        }

        #endregion kernel==========================================================
    }

    /// <summary>
    /// A DefaultProvider that changes two byte values: GetByteValue13 gives 1 and GetByteValue15
    /// gives 6. Every other byte value comes from DefaultProvider. The controller's constructor
    /// uses a class like this only when one is passed as defaults, since it otherwise creates a
    /// plain DefaultProvider.
    /// </summary>
    internal sealed class ThresholdProvider : DefaultProvider
    {
        [System.Runtime.CompilerServices.SpecialName]
        public override byte GetByteValue13()
        {
            return 1;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override byte GetByteValue15()
        {
            return 6;
        }
    }

    /// <summary>
    /// Collects the radio model's configuration components through SetComponent while it is
    /// constructed, sizing each from the owner's metric source. pageLayout and jobHeader are kept
    /// in fields and exposed through the overridden KeySettings and Signals properties instead.
    /// </summary>
    private sealed class PrintJobBuilder : DataFilter
    {
        private ReportTitleSetting titleSetting;
        private PageLayout pageLayout;
        private JobHeader jobHeader;
        /// <summary>
        /// Exposes the layout as a Descriptor. The setter uses an as cast, so assigning any
        /// Descriptor that is not a PageLayout stores null, and the getter then returns null.
        /// </summary>
        public override Descriptor KeySettings { get { return pageLayout; } set { pageLayout = value as PageLayout; } }
        /// <summary>
        /// Same pattern for signals: assigning a SignalCatalog that is not a JobHeader stores null.
        /// </summary>
        public override SignalCatalog Signals { get { return jobHeader; } set { jobHeader = value as JobHeader; } }

        public PrintJobBuilder(ControlFactory owner, RadioModel radioModel, IntRange range, FunctionDefinition function)
        {
            // The owner is registered first. Every count below comes from owner.GetMetricSource(),
            // which must already return a non-null cache.
            this.SetComponent(owner);
            this.SetComponent(new DeviceProfile(radioModel));
            // Transport range and command function are applied through GetProfile immediately
            // after the DeviceProfile for this radio model has been registered.
            this.GetProfile().SetTransport(range);
            this.GetProfile().SetCommand(function);
            // The model's display name becomes the title. ReportTitleSetting cuts it to 16
            // characters, so a 20-character name keeps only its first 16.
            this.SetComponent(new ReportTitleSetting(radioModel.ProductNameDisp));
            // Metric one and metric two size the primary and secondary item arrays. PageLayout
            // writes to fixed indices, so metric one must be at least 2 and metric two at least 3,
            // or construction throws IndexOutOfRangeException.
            this.pageLayout = new PageLayout(owner.GetMetricSource().GetMetricOne(), owner.GetMetricSource().GetMetricTwo());
            this.SetComponent(new SlotTable(owner.GetMetricSource().GetMetricThree(), owner.GetMetricSource().GetMetricFour()));
            this.SetComponent(new PageBreak());
            // From here on, each collection takes a localized caption looked up by numeric text
            // code, plus one or two counts from the metric source. Changing a count in the entry
            // cache resizes the matching collection the next time a builder is constructed.
            this.SetComponent(new RecordStore(Localizer.GetTextByCode(1317), owner.GetMetricSource().GetMetricFive(), owner.GetMetricSource().GetMetricSix()));
            // Maximum analog and digital entries come from metrics seven and eight. The header is
            // kept in the jobHeader field, reachable through Signals, rather than being passed to
            // SetComponent.
            this.jobHeader = new JobHeader(Localizer.GetTextByCode(1287), owner.GetMetricSource().GetMetricSeven(), owner.GetMetricSource().GetMetricEight());
            this.SetComponent(new NamedEntryCollection(Localizer.GetTextByCode(1289), owner.GetMetricSource().GetMetricNine(), owner.GetMetricSource().GetMetricTen()));
            this.SetComponent(new SignalGroupCollection(GetSignalSource(), Localizer.GetTextByCode(1291), Localizer.GetTextByCode(1292)));
            this.SetComponent(new FlagHolder());
            // The alarm, maximum-rate and minimum-rate lists all take their size from metric
            // eleven. They differ only in their ItemOwner tag and last argument: 10, 10 and 64.
            // The two rate lists are stored through their own setters rather than SetComponent.
            this.SetComponent(new ItemList(Localizer.GetTextByCode(4355), owner.GetMetricSource().GetMetricEleven(), ItemOwner.AlarmPercent, 10));
            this.SetMaxRateList(new ItemList(Localizer.GetTextByCode(4358), owner.GetMetricSource().GetMetricEleven(), ItemOwner.DiluteMaxRate, 10));
            this.SetMinRateList(new ItemList(Localizer.GetTextByCode(4359), owner.GetMetricSource().GetMetricEleven(), ItemOwner.DiluteMinRate, 64));
            this.SetComponent(new GaugeInfo());
            this.SetComponent(new NumberedItemCollection3(Localizer.GetTextByCode(1294), owner.GetMetricSource().GetMetricThirteen(), owner.GetMetricSource().GetMetricFourteen()));
            this.SetComponent(new ClockPreferences());
            this.SetComponent(new ItemInfo());
            this.SetComponent(new StateHolder());
            // Range entries are the last collection sized by two metrics. Each collection after
            // this one takes a single count, metrics seventeen through thirty-two in order, paired
            // with captions 6511 through 6526.
            this.SetComponent(new RangeEntryList(Localizer.GetTextByCode(1329), owner.GetMetricSource().GetMetricFifteen(), owner.GetMetricSource().GetMetricSixteen()));
            this.SetComponent(new NamedItemCollection(Localizer.GetTextByCode(6511), owner.GetMetricSource().GetMetricSeventeen()));
            this.SetComponent(new EntryList(Localizer.GetTextByCode(6512), owner.GetMetricSource().GetMetricEighteen()));
            this.SetComponent(new NumberedRecordList(Localizer.GetTextByCode(6513), owner.GetMetricSource().GetMetricNineteen()));
            // Parameterless components such as this and CacheSettings are interleaved with the
            // sized collections. Their position only fixes the order of the SetComponent calls.
            this.SetComponent(new RetryPolicy());
            this.SetComponent(new BoundedItemList(Localizer.GetTextByCode(6514), owner.GetMetricSource().GetMetricTwenty()));
            this.SetComponent(new NumberedItemList(Localizer.GetTextByCode(6515), owner.GetMetricSource().GetMetricTwentyOne()));
            this.SetComponent(new NumberedItemCollection2(Localizer.GetTextByCode(6516), owner.GetMetricSource().GetMetricTwentyTwo()));
            this.SetComponent(new RecordCollection(Localizer.GetTextByCode(6517), owner.GetMetricSource().GetMetricTwentyThree()));
            this.SetComponent(new ItemSequence(Localizer.GetTextByCode(6518), owner.GetMetricSource().GetMetricTwentyFour()));
            this.SetComponent(new NamedItemList(Localizer.GetTextByCode(6519), owner.GetMetricSource().GetMetricTwentyFive()));
            this.SetComponent(new NumberedItemList2(Localizer.GetTextByCode(6520), owner.GetMetricSource().GetMetricTwentySix()));
            this.SetComponent(new CacheSettings());
            this.SetComponent(new NumberedCollection(Localizer.GetTextByCode(6521), owner.GetMetricSource().GetMetricTwentySeven()));
            this.SetComponent(new RecordList(Localizer.GetTextByCode(6522), owner.GetMetricSource().GetMetricTwentyEight()));
            this.SetComponent(new NumberedItemList3(Localizer.GetTextByCode(6523), owner.GetMetricSource().GetMetricTwentyNine()));
            this.SetComponent(new RecordList2(Localizer.GetTextByCode(6524), owner.GetMetricSource().GetMetricThirty()));
            this.SetComponent(new NumberedItemCollection(Localizer.GetTextByCode(6525), owner.GetMetricSource().GetMetricThirtyOne()));
            this.SetComponent(new BoundedCollection(Localizer.GetTextByCode(6526), owner.GetMetricSource().GetMetricThirtyTwo()));
        }

        /// <summary>
        /// Minimal SignalCatalog that only records a name and two upper bounds. The builder fills
        /// it from metrics seven and eight.
        /// </summary>
        internal sealed class JobHeader : SignalCatalog
        {
            public JobHeader(string name, int maxAnalog, int maxDigital)
            {
                this.SetName(name);
                this.SetMaxAnalog(maxAnalog);
                this.SetMaxDigital(maxDigital);
            }
        }

        /// <summary>
        /// Descriptor with fixed starting values: level 1000, the primary pair set to 18 and 19,
        /// two primary items preset, and the secondary pair and its first three items zeroed.
        /// </summary>
        internal sealed class PageLayout : Descriptor
        {
            public PageLayout(int primaryCount, int secondaryCount)
            {
                base.Level = 1000;
                base.Primary = new NumericState();
                base.Primary.SetFirstValue(18);
                base.Primary.SetSecondValue(19);
                // Every slot is filled with a new NumericState before any index is written, so
                // items beyond the preset ones exist with default values rather than null.
                base.PrimaryItems = new NumericState[primaryCount];
                int index = 0;
                for (index = 0; index < primaryCount; index++)
                {
                    base.PrimaryItems[index] = new NumericState();
                }
                // Indices 0 and 1 are written unconditionally. With primaryCount 1, the loop
                // creates one item and the write to PrimaryItems[1] throws
                // IndexOutOfRangeException; with 0 the write to index 0 already throws. A negative
                // count fails earlier, when the array is created.
                base.PrimaryItems[0].SetFirstValue(7);
                base.PrimaryItems[0].SetSecondValue(26);
                base.PrimaryItems[1].SetFirstValue(13);
                base.PrimaryItems[1].SetSecondValue(11);
                base.Secondary = new NumericState();
                base.Secondary.SetFirstValue(0);
                base.Secondary.SetSecondValue(0);
                base.SecondaryItems = new NumericState[secondaryCount];
                for (index = 0; index < secondaryCount; index++)
                {
                    base.SecondaryItems[index] = new NumericState();
                }
                // The same rule holds here for indices 0 to 2, so secondaryCount must be at least
                // 3. For example, secondaryCount 2 throws on SecondaryItems[2].
                base.SecondaryItems[0].SetFirstValue(0);
                base.SecondaryItems[0].SetSecondValue(0);
                base.SecondaryItems[1].SetFirstValue(0);
                base.SecondaryItems[1].SetSecondValue(0);
                base.SecondaryItems[2].SetFirstValue(0);
                base.SecondaryItems[2].SetSecondValue(0);
                // Extras always has exactly six CallSlot entries, independent of both counts
                // passed in. The loop reuses the index variable from the loops above.
                base.Extras = new CallSlot[6];
                for (index = 0; index < base.Extras.Length; index++)
                {
                    base.Extras[index] = new CallSlot();
                }
            }
        }

        /// <summary>
        /// Property bag holding the title and a set of fixed defaults, stamped at construction with
        /// the local date, time and UTC offset.
        /// </summary>
        internal sealed class ReportTitleSetting : PropertyBag
        {
            public ReportTitleSetting(string name)
            {
                // Caps the title at 16 characters: a 25-character name keeps characters 0 to 15,
                // and a 10-character name is kept whole. A null name throws NullReferenceException
                // when Length is read.
                if (name.Length > 16)
                {
                    this.Title = name.Substring(0, 16);
                }
                else
                {
                    this.Title = name;
                }
                this.Label = string.Empty;
                this.Revision = 1;
                this.Width = 16776415;
                this.IsVisible = true;
                this.Rank = 960;
                this.IsSelected = true;
                this.Interval = 6;
                this.Score = 2000;
                this.Weight = 2000;
                this.Limit = 2;
                this.IsShared = false;
                this.IsPinned = false;
                this.IsCollapsed = true;
                this.IsMuted = false;
                this.Timeout = 2;
                this.Retries = 0;
                this.Delay = 120;
                // Index becomes 0 when the saved Language setting equals the string returned by
                // ResolveString for that code, and 1 for any other setting, including an empty
                // one.
                int language = (BFDX.DP015P2.Properties.Settings.Default.Language == ObfuscatedStrings.ResolveString(-162131933)) ? 0 : 1;
                this.Index = language;
                this.IsHidden = true;
                this.Ordinal = 2;
                this.Margin = 0;
                this.Padding = 500;
                this.IsOpen = true;
                this.IsDefault = false;
                this.Path = string.Empty;
                this.IsSelectable = true;
                // Now is read once and reused for every date, time and offset field. Reading the
                // clock separately per field could mix two instants; for example, a read at
                // 23:59:59 followed by one at 00:00:00 would pair one day's date with the next
                // day's hour.
                DateTime now = DateTime.Now;
                TimeSpan hourOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
                // Sequence and Capacity hold the offset's hour and minute parts. UTC+5:45 gives 5
                // and 45. UTC−3:30 gives −3 and −30, because both parts of a negative TimeSpan
                // carry the sign.
                this.Sequence = hourOffset.Hours;
                TimeSpan minuteOffset = TimeZone.CurrentTimeZone.GetUtcOffset(now);
                this.Capacity = minuteOffset.Minutes;
                // The casts to short cannot overflow: DateTime years run only up to 9999, and the
                // month, day, hour, minute and second values are all far smaller.
                this.YearValue = (short)now.Year;
                this.Factor = (short)now.Month;
                this.Mode = (short)now.Day;
                this.Stride = (short)now.Hour;
                this.MinuteValue = (short)now.Minute;
                this.Gain = (short)now.Second;
                this.Remark = string.Empty;
                this.Description = string.Empty;
            }
        }
    }

    /// <summary>
    /// Overrides the same two byte values as ThresholdProvider with the same results, 1 and 6.
    /// Everything else falls through to DefaultProvider.
    /// </summary>
    internal sealed class AlternateProvider : DefaultProvider
    {
        [System.Runtime.CompilerServices.SpecialName]
        public override byte GetByteValue13()
        {
            return 1;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public override byte GetByteValue15()
        {
            return 6;
        }
    }

    internal sealed partial class ServiceComponentSet : ComponentRegistry
    {
        /// <summary>
        /// Replaces five providers of ComponentRegistry: gate, capability policy, capability,
        /// extended flags and filter. Each returns a static instance shared by every
        /// ServiceComponentSet. All other providers come from ComponentRegistry.
        /// </summary>
        private static ServiceFeatureGate featureGate = new ServiceFeatureGate();
        private static ServiceCapabilityPolicy capabilityPolicy = new ServiceCapabilityPolicy();
        private static ServiceCapability capability = new ServiceCapability();
        private static ServiceExtendedFlags extendedFlags = new ServiceExtendedFlags();
        private static ServiceFilter filter = new ServiceFilter();

        /// <summary>
        /// Returns the shared ServiceFeatureGate. Since it is static, one gate object answers for
        /// every instance of this set.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureGate ProvideGate()
        {
            return ServiceComponentSet.featureGate;
        }

        /// <summary>
        /// Returns the shared ServiceCapabilityPolicy as a DefaultCapabilityPolicy, so callers
        /// cannot tell it apart from other policies by the declared type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
        {
            return ServiceComponentSet.capabilityPolicy;
        }

        /// <summary>
        /// Returns the single ServiceCapability instance held in a static field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override CapabilityBase ProvideCapability()
        {
            return ServiceComponentSet.capability;
        }

        /// <summary>
        /// Returns the shared ServiceExtendedFlags, typed as ExtendedFeatureFlags.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override ExtendedFeatureFlags ProvideExtendedFlags()
        {
            return ServiceComponentSet.extendedFlags;
        }

        /// <summary>
        /// Returns the shared ServiceFilter in place of any filter the base registry would supply.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FilterBase ProvideFilter()
        {
            return ServiceComponentSet.filter;
        }
    }

    internal sealed partial class ClipboardComponentSet : BaseComponentSet
    {
        /// <summary>
        /// Inherits BaseComponentSet's flag sets and replaces only the gate, which is one static
        /// ClipboardFeatureGate.
        /// </summary>
        private static ClipboardFeatureGate featureGate = new ClipboardFeatureGate();
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureGate ProvideGate()
        {
            return ClipboardComponentSet.featureGate;
        }
    }

    internal sealed partial class FullComponentSet : ComponentRegistry
    {
        /// <summary>
        /// Replaces sixteen providers of ComponentRegistry, each returning its own static instance.
        /// Several of these are plain base types, such as OptionFlagsBlock, DefaultFlags,
        /// FeatureFlags9, FeatureFlags6, OptionFlags, FeatureSupport2, FeatureFlags2,
        /// CapabilityBase2 and PermissionBase, rather than the all-true FlagSetType subclasses
        /// nested in ComponentRegistry. Their answers are therefore whatever those base classes
        /// define.
        /// </summary>
        private static FullAccessChecker accessChecker = new FullAccessChecker();
        private static FullFilter filter = new FullFilter();
        private static FullFlagChecker flagChecker = new FullFlagChecker();
        private static FullCapabilityPolicy capabilityPolicy = new FullCapabilityPolicy();
        private static FullCapability capability = new FullCapability();
        private static FullExtendedFlags extendedFlags = new FullExtendedFlags();
        private static OptionFlagsBlock optionFlagsBlock = new OptionFlagsBlock();
        private static DefaultFlags defaultFlags = new DefaultFlags();
        /// <summary>
        /// Public and assignable, separate from ComponentRegistry.DefaultPolicy. ProvidePolicy
        /// returns whatever this field holds at the time of the call, so a replacement affects
        /// every FullComponentSet.
        /// </summary>
        public static PolicyBase FullPolicy = new PolicyBase();
        private static FeatureFlags9 lockFlags = new FeatureFlags9();
        private static FeatureFlags6 featureFlags = new FeatureFlags6();
        private static OptionFlags optionFlags = new OptionFlags();
        private static FeatureSupport2 featureSupport = new FeatureSupport2();
        private static FeatureFlags2 featureSwitches = new FeatureFlags2();
        private static CapabilityBase2 capabilitySet = new CapabilityBase2();
        private static PermissionBase permissions = new PermissionBase();

        /// <summary>
        /// Returns the shared FullAccessChecker instead of any access checker ComponentRegistry
        /// would supply.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override AccessChecker ProvideAccessChecker()
        {
            return FullComponentSet.accessChecker;
        }

        /// <summary>
        /// Returns the shared FullFilter, one object for all instances.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FilterBase ProvideFilter()
        {
            return FullComponentSet.filter;
        }

        /// <summary>
        /// Returns the single static FullFlagChecker.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FlagChecker ProvideFlagChecker()
        {
            return FullComponentSet.flagChecker;
        }

        /// <summary>
        /// Returns the shared FullCapabilityPolicy, typed as DefaultCapabilityPolicy.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override DefaultCapabilityPolicy ProvideCapabilityPolicy()
        {
            return FullComponentSet.capabilityPolicy;
        }

        /// <summary>
        /// Returns the shared FullCapability instance.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override CapabilityBase ProvideCapability()
        {
            return FullComponentSet.capability;
        }

        /// <summary>
        /// Returns the shared FullExtendedFlags, typed as ExtendedFeatureFlags.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override ExtendedFeatureFlags ProvideExtendedFlags()
        {
            return FullComponentSet.extendedFlags;
        }

        /// <summary>
        /// Returns a plain OptionFlagsBlock, not FlagSetTypeZ, so option answers here come from the
        /// base class.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override OptionFlagsBlock ProvideOptionFlags()
        {
            return FullComponentSet.optionFlagsBlock;
        }

        /// <summary>
        /// Returns a plain DefaultFlags rather than FlagSetTypeV.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override DefaultFlags ProvideDefaultFlags()
        {
            return FullComponentSet.defaultFlags;
        }

        /// <summary>
        /// Reads FullPolicy at call time, so if another object is assigned to that public field,
        /// later calls return the new one.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override PolicyBase ProvidePolicy()
        {
            return FullComponentSet.FullPolicy;
        }

        /// <summary>
        /// Returns a plain FeatureFlags9 under the name lock flags, rather than FlagSetTypeH, which
        /// answers true for read-only, hidden and locked.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureFlags9 ProvideLockFlags()
        {
            return FullComponentSet.lockFlags;
        }

        /// <summary>
        /// Returns a plain FeatureFlags6 rather than FlagSetTypeT.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureFlags6 ProvideFeatureFlags()
        {
            return FullComponentSet.featureFlags;
        }

        /// <summary>
        /// Returns a plain OptionFlags rather than FlagSetTypeA.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override OptionFlags ProvideOptionSupport()
        {
            return FullComponentSet.optionFlags;
        }

        /// <summary>
        /// Returns a plain FeatureSupport2 rather than FlagSetTypeD.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureSupport2 ProvideFeatureSupport()
        {
            return FullComponentSet.featureSupport;
        }

        /// <summary>
        /// Returns a plain FeatureFlags2 rather than FlagSetTypeP.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override FeatureFlags2 ProvideFeatureSwitches()
        {
            return FullComponentSet.featureSwitches;
        }

        /// <summary>
        /// Returns a plain CapabilityBase2 rather than FlagSetTypeL.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override CapabilityBase2 ProvideCapabilitySet()
        {
            return FullComponentSet.capabilitySet;
        }

        /// <summary>
        /// Returns a plain PermissionBase rather than FlagSetTypeX, so permission queries use the
        /// base class's answers.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public override PermissionBase ProvidePermissions()
        {
            return FullComponentSet.permissions;
        }
    }
    #endregion classs=========================================================
}
