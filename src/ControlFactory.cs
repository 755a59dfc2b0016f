/*
 * Picks and builds the concrete control for a device profile, and gives every control a shared set
 * of virtual accessor chains. CreateControl tests the model against registry profiles in a fixed
 * order. It chooses component sets from the model and a version check, and for some families fills
 * the new control's configuration with a DeviceProfile. The rest of the class routes many alias
 * names through a few virtual chains whose base links return null, so a family supplies data by
 * overriding one link in each chain.
 */
using System;
using System.Windows.Forms;
using ButtonControl = DeviceSettings2;

internal abstract partial class ControlFactory
{
	/// <summary>
	/// Goes through SetDataFilter down the filter chain to Settings, whose base setter drops the
	/// value, so the filter is kept only when a family overrides a link of that chain.
	/// </summary>
	public virtual void ApplyFilter(DataFilter filter) { SetDataFilter(filter); }

	/// <summary>
	/// Returns null when model or range is null, or when the model matches no branch; function is
	/// passed on without a check. The first matching branch wins, so exact profile tests placed
	/// before a Parent test keep that profile out of its parent's branch.
	/// </summary>
	internal static ControlFactory CreateControl(RadioModel model, IntRange range, FunctionDefinition function, bool option, Version version)
	{
		if (model == null || range == null)
			return null;

		ControlFactory values;
		// The battery flag feeds the version check, and most branches below reuse this one
		// condition; the keyboard and loader branches replace it with IsSupportedVersion.
		bool isBattery = model == ProfileRegistry.GetBatteryProfile();
		bool condition = ProfileRegistry.IsVersionAtLeast(version, isBattery);
		if (model == ProfileRegistry.GetRootProfile())
		{
			ApplicationHost.ServiceRegistry services = null;
			ApplicationHost.HostView view = null;
			// For the root profile, the version check alone decides between full component sets
			// and nulls.
			if (condition)
			{
				services = new ApplicationHost.BaseSet();
				view = new ApplicationHost.DefaultHostView();
			}
			values = new ApplicationHost(model, range, function, option, services, view);
		}
		else if (model.Parent == ProfileRegistry.GetRootProfile())
		{
			// Children of the root: the serial, HID, alternate root, link and client profiles get
			// fixed sets whatever the version, and only other children fall back to the version
			// check.
			ApplicationHost.ServiceRegistry services = null;
			ApplicationHost.HostView view = null;
			if (model == ProfileRegistry.GetSerialProfile())
			{
				services = new ApplicationHost.ItemSet();
				view = new ApplicationHost.DefaultHostView();
			}
			else if (model == ProfileRegistry.GetHidProfile())
			{
				services = new ApplicationHost.SlotSet();
				view = new ApplicationHost.DefaultHostView();
			}
			else if (model == ProfileRegistry.GetAltRootProfile())
			{
				services = new ApplicationHost.HandlerSet();
				view = new ApplicationHost.DefaultHostView();
			}
			else if (model == ProfileRegistry.GetLinkProfile() || model == ProfileRegistry.GetClientProfile())
			{
				services = new ApplicationHost.ProcessSet();
				view = new ApplicationHost.DefaultHostView();
			}
			else if (condition)
			{
				services = new ApplicationHost.BaseSet();
				view = new ApplicationHost.DefaultHostView();
			}
			values = new ApplicationHost(model, range, function, option, services, view);
			// GetConfiguration reaches the Settings link, which returns null in this base class,
			// so these calls rely on the built type overriding a link of the filter chain. The
			// profile must be set first, because transport and command are set on the profile that
			// GetProfile returns.
			values.GetConfiguration().SetProfile(new DeviceProfile(model));
			values.GetConfiguration().GetProfile().SetTransport(range);
			values.GetConfiguration().GetProfile().SetCommand(function);
			// When the configuration's check is active, every item in every slot is set to state
			// 2; this runs after the profile is filled in.
			if (values.GetConfiguration().ProvideCheck().IsActive())
			{
				foreach (Slot slot in values.GetConfiguration().GetSlots())
				{
					foreach (SignalItem item in slot.GetItems())
					{
						item.SetState(2);
					}
				}
			}
		}
		else if (model == ProfileRegistry.GetStorageProfile())
		{
			if (condition)
				values = new ReportDocument(model, range, function, option, new ReportDocument.ComponentBase(), new ReportDocument.DefaultReportLayout(), null);
			else
				values = new ReportDocument(model, range, function, option, null, null, null);
		}
		else if (model.Parent == ProfileRegistry.GetStorageProfile())
		{
			// Buffer settings stay null for every child except the probe and the monitor.
			ReportDocument.Registry registry = null;
			ReportDocument.ReportLayout layout = null;
			ReportDocument.BufferSettings buffer = null;
			// The assignments below run in order and later ones replace earlier ones, so
			// model-specific sets override the version-based defaults; for example, an audio child
			// that passes the check ends with CultureProvider, not ComponentBase.
			if (condition)
			{
				registry = new ReportDocument.ComponentBase();
				layout = new ReportDocument.DefaultReportLayout();
			}
			if (model == ProfileRegistry.GetProbeProfile() || model == ProfileRegistry.GetMonitorProfile())
			{
				registry = new ReportDocument.FormatRegistry();
				layout = new ReportDocument.DefaultReportLayout();
				buffer = new ReportDocument.DefaultBufferSettings();
			}
			if (model == ProfileRegistry.GetAudioProfile() || model == ProfileRegistry.GetHubProfile())
			{
				registry = new ReportDocument.CultureProvider();
				layout = new ReportDocument.DefaultReportLayout();
			}
			else if (model == ProfileRegistry.GetVideoProfile() || model == ProfileRegistry.GetBridgeProfile())
			{
				registry = new ReportDocument.ComponentBase();
				layout = new ReportDocument.DefaultReportLayout();
			}
			values = new ReportDocument(model, range, function, option, registry, layout, buffer);
			values.GetConfiguration().SetProfile(new DeviceProfile(model));
			values.GetConfiguration().GetProfile().SetTransport(range);
			values.GetConfiguration().GetProfile().SetCommand(function);
			if (values.GetConfiguration().ProvideCheck().IsActive())
			{
				foreach (Slot slot in values.GetConfiguration().GetSlots())
				{
					foreach (SignalItem item in slot.GetItems())
					{
						item.SetState(2);
					}
				}
			}
		}
		else if (model == ProfileRegistry.GetPrinterProfile())
		{
			ProductReportDocument.ReportFactoryRegistry factories = null;
			ProductReportDocument.ReportOptions options = null;
			if (condition)
			{
				factories = new ProductReportDocument.ExtendedReportRegistry();
				options = new ProductReportDocument.DefaultReportOptions();
			}
			values = new ProductReportDocument(model, range, function, option, factories, options);
		}
		else if (model == ProfileRegistry.GetNetworkProfile())
		{
			// Network and modem get fixed sets with no version check.
			values = new ProductReportDocument(model, range, function, option, new ProductReportDocument.ReportBuilderRegistry(), new ProductReportDocument.DefaultReportOptions());
		}
		else if (model == ProfileRegistry.GetModemProfile())
		{
			values = new ProductReportDocument(model, range, function, option, new ProductReportDocument.ExtendedReportRegistry(), new ProductReportDocument.DefaultReportOptions());
		}
		else if (model == ProfileRegistry.GetBootProfile())
		{
			// The boot host receives the condition itself rather than chosen sets.
			values = new CacheHost(model, range, function, option, condition);
		}
		else if (model == ProfileRegistry.GetChargerProfile())
		{
			values = new DeviceSettings2(model, range, function, option, new DeviceSettings2.DefaultLimitsProvider(), new DeviceSettings2.StandardHandler());
		}
		else if (model == ProfileRegistry.GetKeyboardProfile())
		{
			// The keyboard's choice uses IsSupportedVersion instead of the battery-aware check
			// above.
			condition = ProfileRegistry.IsSupportedVersion(version);
			if (condition)
				values = new DeviceSettings2(model, range, function, option, new DeviceSettings2.ExtendedProvider(), new DeviceSettings2.ExtendedHandler());
			else
				values = new DeviceSettings2(model, range, function, option, new DeviceSettings2.ExtendedRegistry(), new DeviceSettings2.StandardHandler());
		}
		else if (model == ProfileRegistry.GetReaderProfile())
		{
			values = new DeviceSettings2(model, range, function, option, new DeviceSettings2.DefaultProvider(), new DeviceSettings2.ExtendedHandler());
		}
		else if (model == ProfileRegistry.GetWriterProfile())
		{
			// ButtonControl is an alias of DeviceSettings2, so the writer, tuner and loader
			// branches also build DeviceSettings2.
			values = new ButtonControl(model, range, function, option, new ButtonControl.DefaultProviderHolder(), new ButtonControl.StandardConstants());
		}
		else if (model == ProfileRegistry.GetRecoveryProfile())
		{
			if (condition)
				values = new DeviceSettings2(model, range, function, option, new DeviceSettings2.CoreRegistry(), new DeviceSettings2.StandardHandler());
			else
				values = new DeviceSettings2(model, range, function, option, null, null);
		}
		else if (model == ProfileRegistry.GetGamepadProfile())
		{
			values = new DocumentController(model, range, function, option, new DocumentController.ClipboardComponentSet(), new DocumentController.StandardProvider());
		}
		else if (model == ProfileRegistry.GetDisplayProfile())
		{
			values = new DocumentController(model, range, function, option, new DocumentController.LayoutComponentSet(), new DocumentController.StandardProvider());
		}
		else if (model == ProfileRegistry.GetMouseProfile())
		{
			if (condition)
				values = new DocumentController(model, range, function, option, new DocumentController.BaseComponentSet(), new DocumentController.StandardProvider());
			else
				values = new DocumentController(model, range, function, option, null, null);
		}
		else if (model.Parent == ProfileRegistry.GetMouseProfile())
		{
			DocumentController.ComponentRegistry components = null;
			DocumentController.DefaultProvider provider = null;
			// Here the version check comes first, so the battery, flash and dock sets apply only
			// when it fails; a child that passes gets the base set like any other child.
			if (condition)
			{
				components = new DocumentController.BaseComponentSet();
				provider = new DocumentController.StandardProvider();
			}
			else if (model == ProfileRegistry.GetBatteryProfile())
			{
				// The battery keeps components null and gets only an alternate provider.
				provider = new DocumentController.AlternateProvider();
			}
			else if (model == ProfileRegistry.GetFlashProfile())
			{
				components = new DocumentController.DefaultCacheProvider();
				provider = new DocumentController.StandardProvider();
			}
			else if (model == ProfileRegistry.GetDockProfile())
			{
				components = new DocumentController.LayoutComponentSet();
				provider = new DocumentController.StandardProvider();
			}
			// Unlike the root and storage children, mouse children skip the slot-state pass.
			values = new DocumentController(model, range, function, option, components, provider);
			values.GetConfiguration().SetProfile(new DeviceProfile(model));
			values.GetConfiguration().GetProfile().SetTransport(range);
			values.GetConfiguration().GetProfile().SetCommand(function);
		}
		else if (model == ProfileRegistry.GetTunerProfile())
		{
			ButtonControl.DefaultConstants constants = null;
			ButtonControl.DeviceSettings settings = null;
			if (condition)
			{
				constants = new ButtonControl.BasicConstants();
				settings = new ButtonControl.ExtendedSettings();
			}
			// In this constructor's arguments, settings come before constants.
			values = new ButtonControl(model, range, function, option, settings, constants);
		}
		else if (model == ProfileRegistry.GetLoaderProfile())
		{
			ButtonControl.DefaultConstants constants;
			ButtonControl.DeviceSettings settings;
			condition = ProfileRegistry.IsSupportedVersion(version);
			if (condition)
			{
				constants = new ButtonControl.StandardConstants();
				settings = new ButtonControl.ProviderBase();
			}
			else
			{
				constants = new ButtonControl.BasicConstants();
				settings = new ButtonControl.ExtendedSettingsBase();
			}
			values = new ButtonControl(model, range, function, option, settings, constants);
		}
		else
		{
			// Unknown profiles give null, the same as a null model or range.
			values = null;
		}
		return values;
	}

	/// <summary>
	/// In the base class, closing is refused and the dialog reports Cancel, unless a family
	/// overrides these.
	/// </summary>
	public virtual bool CanClose()
	{
		return false;
	}

	public virtual DialogResult ShowDialog(IWin32Window owner)
	{
		return DialogResult.Cancel;
	}

	// Each family overrides one name of each of its four parts; the last name of each chain reaches it.

	public virtual ComponentFactory Services { get { return null; } }

	/// <summary>
	/// Each getter forwards to the previous link, so overriding Services, Components or Property2
	/// changes GetComponentFactory and every alias built on it; with no override the result is
	/// null.
	/// </summary>
	public virtual ComponentFactory Components { get { return Services; } }

	public virtual ComponentFactory Property2 { get { return Components; } }

	public virtual ComponentFactory GetComponentFactory() { return Property2; }

	/// <summary>
	/// Counts use the same chain shape: Limits feeds Metrics, DisplayStyle2, GetMetricSource and
	/// GetCapabilities.
	/// </summary>
	public virtual MetricSource Limits { get { return null; } }

	public virtual MetricSource Metrics { get { return Limits; } }

	public virtual MetricSource DisplayStyle2 { get { return Metrics; } }

	public virtual MetricSource GetMetricSource() { return DisplayStyle2; }

	// The block writer's name of the model's counts (scan pairs of the key settings, channels of a zone).
	public MetricSource GetCapabilities() { return GetMetricSource(); }

	/// <summary>
	/// Base link of the filter chain: the getter returns null and the setter drops the value.
	/// Setters pass values down the same chain, from Filter to Content2 to Session to Settings.
	/// </summary>
	public virtual DataFilter Settings { get { return null; } set { } }

	public virtual DataFilter Session { get { return Settings; } set { Settings = value; } }

	public virtual DataFilter Content2 { get { return Session; } set { Session = value; } }

	public virtual DataFilter Filter { get { return Content2; } set { Content2 = value; } }

	public virtual DataFilter GetDataFilter() { return Filter; }

	public virtual void SetDataFilter(DataFilter filter) { Filter = filter; }

	/// <summary>
	/// These aliases are not virtual, so a family can change them only by overriding a link of the
	/// filter chain; all of them return the same object.
	/// </summary>
	public DataFilter GetData() { return GetDataFilter(); }

	public DataFilter GetConfiguration() { return GetDataFilter(); }

	public DataFilter GetService() { return GetDataFilter(); }


	// The pages' names of the same data.
	public DataFilter GetSession() { return GetDataFilter(); }

	public DataFilter GetProject() { return GetDataFilter(); }

	public DataFilter hsp() { return GetDataFilter(); }

	public DataFilter Current { get { return GetDataFilter(); } }

	public DataFilter GetContext() { return GetDataFilter(); }

	public DataFilter Kernel { get { return GetDataFilter(); } }

	public DataFilter GetDevice() { return GetDataFilter(); }

	public DataFilter GetDriver() { return GetDataFilter(); }

	public DataFilter GetProjGen() { return GetDataFilter(); }

	public DataFilter PoFile { get { return GetDataFilter(); } }

	public DataFilter GetModel() { return GetDataFilter(); }

	public DataFilter ReadDevice() { return GetDataFilter(); }

	public DataFilter GetCurrentModel() { return GetDataFilter(); }

	public DataFilter GetMachine() { return GetDataFilter(); }

	public DataFilter GetSettingsManager() { return GetDataFilter(); }

	public DataFilter Project() { return GetDataFilter(); }

	// The pages' names of the model's flags.
	public ComponentFactory GetProfile() { return GetComponentFactory(); }

	/// <summary>
	/// GetProfile and GetDeviceModel both end at the Services chain.
	/// </summary>
	public ComponentFactory GetDeviceModel() { return GetComponentFactory(); }

	/// <summary>
	/// Byte defaults chain: Defaults to Path2 to GetByteDefaults to GetKinds, null unless a family
	/// overrides Defaults or Path2.
	/// </summary>
	public virtual ByteDefaults Defaults { get { return null; } }

	public virtual ByteDefaults Path2 { get { return Defaults; } }

	public virtual ByteDefaults GetByteDefaults() { return Path2; }

	public ByteDefaults GetKinds() { return GetByteDefaults(); }
}
