public class CapabilityBase : FeatureFlags
{
	public virtual bool SupportsCapability01()
	{
		return false;
	}

	public virtual bool SupportsCapability02()
	{
		return false;
	}

	public virtual bool SupportsCapability03()
	{
		return false;
	}

	public virtual bool SupportsCapability04()
	{
		return false;
	}

	public virtual bool SupportsCapability05()
	{
		return false;
	}

	public virtual bool SupportsCapability06()
	{
		return false;
	}

	public virtual bool SupportsCapability07()
	{
		return false;
	}

	public virtual bool SupportsCapability08()
	{
		return false;
	}

	public virtual bool SupportsCapability09()
	{
		return false;
	}

	public virtual bool SupportsCapability10()
	{
		return false;
	}

	public virtual bool SupportsCapability11()
	{
		return false;
	}

	public virtual bool SupportsCapability12()
	{
		return false;
	}

	public virtual bool SupportsCapability13()
	{
		return false;
	}

	public virtual bool SupportsCapability14()
	{
		return false;
	}

	public virtual bool SupportsCapability15()
	{
		return false;
	}

	public virtual bool SupportsCapability16()
	{
		return false;
	}

	public virtual bool SupportsCapability17()
	{
		return false;
	}

	public virtual bool SupportsCapability18()
	{
		return false;
	}

	public virtual CapabilityHandler GetCapabilityHandler()
	{
		return null;
	}

	// Names the panels use for the 18 analog capabilities above (one value each), and for the tone handler.
	public virtual bool HasRxMdcSystem() { return SupportsCapability01(); }
	public bool Strobe { get { return HasRxMdcSystem(); } }
	public virtual bool HasLevel() { return SupportsCapability02(); }
	public bool Level { get { return HasLevel(); } }
	public virtual bool HasSource() { return SupportsCapability03(); }
	public bool Source { get { return HasSource(); } }
	public virtual bool HasStep() { return SupportsCapability04(); }
	public bool SubSource { get { return HasStep(); } }
	public virtual bool HasDecimal() { return SupportsCapability05(); }
	public bool DecimalPlaces { get { return HasDecimal(); } }
	public virtual bool HasBandwidth() { return SupportsCapability06(); }
	public bool Unit { get { return HasBandwidth(); } }
	public bool Char { get { return SupportsCapability07(); } }
	public virtual bool HasCompander() { return SupportsCapability08(); }
	public bool MeasureType { get { return HasCompander(); } }
	public virtual bool HasScrambler() { return SupportsCapability09(); }
	public bool SecondInput { get { return HasScrambler(); } }
	public virtual bool HasEmphasis() { return SupportsCapability10(); }
	public bool Loop { get { return HasEmphasis(); } }
	public virtual bool HasToneType() { return SupportsCapability11(); }
	public bool Format { get { return HasToneType(); } }
	public virtual bool HasBusyLock() { return SupportsCapability12(); }
	public bool Order { get { return HasBusyLock(); } }
	public virtual bool HasCtcssDcs() { return SupportsCapability13(); }
	public bool Count { get { return HasCtcssDcs(); } }
	public virtual bool HasSquelchMode() { return SupportsCapability14(); }
	public bool Hysteresis { get { return HasSquelchMode(); } }
	public virtual bool HasAutoAcknowledge() { return SupportsCapability15(); }
	public bool Auto { get { return HasAutoAcknowledge(); } }
	public virtual bool HasScale() { return SupportsCapability16(); }
	public bool Scale { get { return HasScale(); } }
	public virtual bool HasBase() { return SupportsCapability17(); }
	public bool Base { get { return HasBase(); } }
	public virtual bool HasTailToneElimination() { return SupportsCapability18(); }
	public bool Reset { get { return HasTailToneElimination(); } }
	public CapabilityHandler CountFormat { get { return GetCapabilityHandler(); } }
	public CapabilityHandler GetSourceDefinition() { return GetCapabilityHandler(); }
}
