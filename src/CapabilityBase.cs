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
	public virtual bool HasStrobe() { return SupportsCapability01(); }
	public bool Strobe { get { return HasStrobe(); } }
	public bool __n9b2c73c9218cacd478a0bbcc() { return HasStrobe(); }
	public virtual bool HasLevel() { return SupportsCapability02(); }
	public bool Level { get { return HasLevel(); } }
	public bool __n98bcfb1e18170ab275c3368f() { return HasLevel(); }
	public virtual bool HasSource() { return SupportsCapability03(); }
	public bool Source { get { return HasSource(); } }
	public bool __na9614bf16dd7960da7fbb9d6() { return HasSource(); }
	public virtual bool HasStep() { return SupportsCapability04(); }
	public bool SubSource { get { return HasStep(); } }
	public bool __n8cd906187e0c637d28a6c30d() { return HasStep(); }
	public virtual bool HasDecimal() { return SupportsCapability05(); }
	public bool DecimalPlaces { get { return HasDecimal(); } }
	public bool __ned21de45457ed076bb96b241() { return HasDecimal(); }
	public virtual bool HasChannel() { return SupportsCapability06(); }
	public bool Unit { get { return HasChannel(); } }
	public bool __n84235f0ede2ffa7f1c82a184() { return HasChannel(); }
	public bool Char { get { return SupportsCapability07(); } }
	public bool __n8ad87997f68b95a7ef889274() { return Char; }
	public virtual bool HasBit() { return SupportsCapability08(); }
	public bool MeasureType { get { return HasBit(); } }
	public bool __n1ed884921a6077b2c4e89371() { return HasBit(); }
	public virtual bool HasPoll() { return SupportsCapability09(); }
	public bool SecondInput { get { return HasPoll(); } }
	public bool __n0848488f1647b7cff9558953() { return HasPoll(); }
	public virtual bool HasLoop() { return SupportsCapability10(); }
	public bool Loop { get { return HasLoop(); } }
	public bool __n0913fa578edb901c57d462e6() { return HasLoop(); }
	public virtual bool HasFormat() { return SupportsCapability11(); }
	public bool Format { get { return HasFormat(); } }
	public bool __n91decc3eea7416d22dba05fd() { return HasFormat(); }
	public virtual bool HasOrder() { return SupportsCapability12(); }
	public bool Order { get { return HasOrder(); } }
	public bool __n0fe46515b32d9d8ba62b53bb() { return HasOrder(); }
	public virtual bool HasCount() { return SupportsCapability13(); }
	public bool Count { get { return HasCount(); } }
	public bool __n57b6ecbdd26596165b3a040d() { return HasCount(); }
	public virtual bool HasHysteresis() { return SupportsCapability14(); }
	public bool Hysteresis { get { return HasHysteresis(); } }
	public bool __n5ace5731dd6846b3fc6ef2ab() { return HasHysteresis(); }
	public virtual bool HasAuto() { return SupportsCapability15(); }
	public bool Auto { get { return HasAuto(); } }
	public bool __nca25df783b44c6b0f679eaf2() { return HasAuto(); }
	public virtual bool HasScale() { return SupportsCapability16(); }
	public bool Scale { get { return HasScale(); } }
	public bool __nae7bd20752ad80c2a3679a20() { return HasScale(); }
	public virtual bool HasBase() { return SupportsCapability17(); }
	public bool Base { get { return HasBase(); } }
	public bool __n4bc58926bcef50785ab71c56() { return HasBase(); }
	public virtual bool HasReset() { return SupportsCapability18(); }
	public bool Reset { get { return HasReset(); } }
	public bool __nfa942432c1d821d54c77cd68() { return HasReset(); }
	public CapabilityHandler CountFormat { get { return GetCapabilityHandler(); } }
	public CapabilityHandler GetSourceDefinition() { return GetCapabilityHandler(); }
}
