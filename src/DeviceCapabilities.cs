using System;

/// <summary>
/// What the document's model can do, as the channel page asks for it under one name: the rules of the
/// digital, analog and mixed channels (the family's providers), the signalling blocks the data holds
/// (2-tone, 5-tone, DTMF) and the power levels.
/// </summary>
internal sealed class DeviceCapabilities
{
	private readonly DataFilter data;

	public DeviceCapabilities(DataFilter data)
	{
		this.data = data;
	}

	private ComponentFactory Services { get { return data.Owner.GetComponentFactory(); } }

	private DataFilter.Blocks Blocks { get { return data.GetFeatures(); } }

	public static implicit operator DefaultCapabilityPolicy(DeviceCapabilities capabilities) { return capabilities.Services.ProvideCapabilityPolicy(); }

	public static implicit operator CapabilityBase(DeviceCapabilities capabilities) { return capabilities.Services.ProvideCapability(); }

	public static implicit operator ExtendedFeatureFlags(DeviceCapabilities capabilities) { return capabilities.Services.ProvideExtendedFlags(); }

	// 2-tone: system, contact, property
	public bool SupportsRateA1() { return Blocks.HasTwoToneSystem(); }
	public bool SupportsRateA2() { return Blocks.HasTwoToneContact(); }
	public bool SupportsRateA3() { return Blocks.HasTwoToneProperty(); }

	// 5-tone: signal, sequence, encode, decode, auto reply, system, contact, property
	public bool SupportsRateB1() { return Blocks.HasFiveToneSignal(); }
	public bool SupportsRateB2() { return Blocks.HasFiveToneSequence(); }
	public bool SupportsRateB3() { return Blocks.HasFiveToneEncode(); }
	public bool SupportsRateB4() { return Blocks.HasFiveToneDecode(); }
	public bool SupportsRateB5() { return Blocks.HasFiveToneAutoReply(); }
	public bool SupportsRateB6() { return Blocks.HasFiveToneSystem(); }
	public bool SupportsRateB7() { return Blocks.HasFiveToneContact(); }
	public bool SupportsRateB8() { return Blocks.HasFiveToneProperty(); }

	// DTMF: signal, encode, decode, auto reply, system, contact, property
	public bool SupportsRateC1() { return Blocks.HasDtmfSignal(); }
	public bool SupportsRateC2() { return Blocks.HasDtmfEncode(); }
	public bool SupportsRateC3() { return Blocks.HasDtmfDecode(); }
	public bool SupportsRateC4() { return Blocks.HasDtmfAutoReply(); }
	public bool SupportsRateC5() { return Blocks.HasDtmfSystem(); }
	public bool SupportsRateC6() { return Blocks.HasDtmfContact(); }
	public bool SupportsRateC7() { return Blocks.HasDtmfProperty(); }

	/// <summary>
	/// A DTMF channel chooses a system and a property where the data holds both.
	/// </summary>
	public bool IsScalingEnabled() { return Blocks.HasDtmfSystem() && Blocks.HasDtmfProperty(); }

	/// <summary>
	/// The power has a third level (2 for high), as the channel check of the data has it.
	/// </summary>
	public bool CanZoom() { return Services.ProvideCapabilityPolicy().CanZoom() || Services.ProvideExtendedFlags().CanZoom(); }

	/// <summary>
	/// Dual-slot direct mode only on digital channels.
	/// </summary>
	public bool AllowsDelayOnAllTypes() { return false; }
}
