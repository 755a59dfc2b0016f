/*
 * Builds fixed-size byte blocks from settings objects, with one static writer per block layout.
 * Each writer allocates a zeroed array, writes every field at a fixed offset and returns it, so
 * any byte it does not write stays zero. The *ByKind methods choose a layout from a kind byte and
 * return null for any kind they do not list, so callers must treat null as an unsupported layout.
 * Numbers are narrowed by casts or ByteConverter helpers, booleans become bytes or bits of a
 * BitArray packed by BitArrayToBytes, and text goes through ASCII, fixed-length or TextFormatter
 * encoders. No state is kept between calls, but two methods write log lines and the device-config
 * writers can change the Caption of the object they are given.
 */
using System;

internal static class PacketSerializer
{
	/// <summary>
	/// Builds a 16-byte session header. Bytes 0–7 hold the ASCII model text, bytes 8 to 11 hold the
	/// transport bytes, and bytes 12–15 hold the four firmware version components.
	/// </summary>
	public static byte[] SerializeSession(DeviceProfile profile)
	{
		byte[] buffer = new byte[16];
		string text;
		// For a suffixed model, the last character of the name is dropped and Code is appended. A
		// five-character name keeps its first four characters and then gets the code. An empty
		// name makes Substring throw ArgumentOutOfRangeException, because the length argument
		// becomes -1.
		if (profile.GetConfig().IsModelSuffixed())
		{
			text = profile.GetConfig().GetModelName().Substring(0, profile.GetConfig().GetModelName().Length - 1) + profile.GetCommand().Code;
		}
		else
		{
			text = profile.GetConfig().GetModelName();
		}
		// Characters outside ASCII become '?'. The text must encode to at most 8 bytes, because
		// the transport bytes are copied from offset 8 afterwards. Text longer than 16 bytes makes
		// CopyTo throw ArgumentException.
		byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);
		bytes.CopyTo(buffer, 0);
		bytes = profile.GetTransport().ToBytes();
		bytes.CopyTo(buffer, 8);
		// Each version component is cast without a range check and keeps only its low 8 bits, so
		// 300 is stored as 44 and -1 as 255.
		buffer[12] = (byte)profile.GetFirmwareVersion().Major;
		buffer[13] = (byte)profile.GetFirmwareVersion().Minor;
		buffer[14] = (byte)profile.GetFirmwareVersion().Build;
		buffer[15] = (byte)profile.GetFirmwareVersion().Revision;
		return buffer;
	}

	/// <summary>
	/// Returns a 160-byte block holding the bytes that TryParseHex reads from the hex text. If
	/// parsing fails, the block comes back all zero. Parsed data longer than 160 bytes makes CopyTo
	/// throw.
	/// </summary>
	public static byte[] SerializePassword(string name)
	{
		byte[] buffer = new byte[160];
		if (ByteConverter.TryParseHex(name, out var array))
		{
			array.CopyTo(buffer, 0);
		}
		return buffer;
	}

	/// <summary>
	/// Produces the 16-byte MD5 digest of the ASCII bytes of text, and null is hashed as the empty
	/// string. Characters outside ASCII are encoded as '?' before hashing, so two strings that
	/// differ only in such characters give the same digest.
	/// </summary>
	public static byte[] HashPassword(string text)
	{
		byte[] buffer = new byte[16];
		if (string.IsNullOrEmpty(text))
		{
			text = string.Empty;
		}
		byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);
		System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
		// The provider is disposed in the finally block, so it is released even when ComputeHash
		// throws.
		try
		{
			bytes = md5.ComputeHash(bytes);
			// An MD5 digest is always 16 bytes, so it fills the buffer exactly.
			bytes.CopyTo(buffer, 0);
		}
		finally
		{
			((System.IDisposable)md5).Dispose();
		}
		return buffer;
	}

	/// <summary>
	/// Kind 0 gives the 66-byte layout and kind 2 the 93-byte layout. withLengths and allFlags
	/// reach only kind 2. Kind 1 and every other value return null.
	/// </summary>
	public static byte[] SerializeDeviceConfigByKind(byte kind, PropertyBag config, bool withLengths, bool allFlags)
	{
		switch (kind)
		{
		case 0:
			return SerializeDeviceConfig(config);
		case 2:
			return SerializeDeviceConfigFlagged(config, withLengths, allFlags);
		default:
			return null;
		}
	}

	/// <summary>
	/// Kinds 0, 1, 2 and 4 map to the 29-, 31-, 43- and 47-byte layouts. Kind 3 and all other
	/// values return null.
	/// </summary>
	public static byte[] SerializeChannelSetByKind(byte kind, Descriptor channelSet, ControlFactory factory)
	{
		switch (kind)
		{
		case 0:
			return SerializeChannelSet(channelSet, factory);
		case 1:
			return SerializeChannelSetShort(channelSet, factory);
		case 2:
			return SerializeChannelSetCompact(channelSet, factory);
		case 4:
			return SerializeChannelSetExtended(channelSet, factory);
		default:
			return null;
		}
	}

	/// <summary>
	/// Only kind 0 is known. Here and in the other single-kind dispatchers, any other kind returns
	/// null instead of throwing.
	/// </summary>
	public static byte[] SerializeTextByKind(byte kind, ListEntry entry)
	{
		if (kind == 0)
		{
			return SerializeTextMessage(entry);
		}
		return null;
	}

	public static byte[] SerializeStatusFlagByKind(byte kind, FlagHolder holder)
	{
		if (kind == 0)
		{
			return SerializeStatusFlag(holder);
		}
		return null;
	}

	/// <summary>
	/// Kind 0 is the only known kind. The mode then chooses between the 98-byte and the 44-byte
	/// order layout.
	/// </summary>
	public static byte[] SerializeOrderByKindAndMode(byte kind, KeyedItem item, ItemOwner mode)
	{
		switch (kind)
		{
		case 0:
			return SerializeOrderWithMode(item, mode);
		default:
			return null;
		}
	}

	/// <summary>
	/// Kinds 0, 1 and 2 give 4-, 6- and 7-byte blocks, carrying 24, 40 and 48 flag bits after the
	/// status level byte.
	/// </summary>
	public static byte[] SerializeStatusFlagsByKind(byte kind, PageBreak flags)
	{
		switch (kind)
		{
		case 0:
			return SerializeStatusFlags(flags);
		case 1:
			return SerializeStatusFlagsShort(flags);
		case 2:
			return SerializeStatusFlagsCompact(flags);
		default:
			return null;
		}
	}

	public static byte[] SerializeClockByKind(byte kind, RecordStore store)
	{
		// The kind is logged before the switch, so an unknown kind that returns null is still
		// logged. The format text is looked up by id through ResolveString.
		Logger.WriteLogLine(string.Format(ObfuscatedStrings.ResolveString(-162132569), kind));
		switch (kind)
		{
		case 0:
			return SerializeClockInfo(store);
		case 1:
			return SerializeClockShort(store);
		case 2:
			return SerializeClockCompact(store);
		default:
			return null;
		}
	}

	public static byte[] SerializeChannelInfoByKind(byte kind, RecordItem item)
	{
		if (kind == 0)
		{
			return SerializeChannelInfo(item);
		}
		return null;
	}

	/// <summary>
	/// Kind 0 writes the weight as one byte in 39 bytes. Kind 1 writes it as two bytes, which
	/// shifts every later field up by one, giving 40 bytes.
	/// </summary>
	public static byte[] SerializeModuleInfoByKind(byte kind, Record2 record)
	{
		switch (kind)
		{
		case 0:
			return SerializeModuleInfo(record);
		case 1:
			return SerializeModuleShort(record);
		default:
			return null;
		}
	}

	public static byte[] SerializeSignalInfoByKind(byte kind, ChannelInfo info)
	{
		if (kind == 0)
		{
			return SerializeSignalInfo(info);
		}
		return null;
	}

	/// <summary>
	/// Kind 1 widens the ID to two bytes, which moves the values, the count and the name up by one
	/// byte.
	/// </summary>
	public static byte[] SerializeScaleTableByKind(byte kind, Column column)
	{
		switch (kind)
		{
		case 0:
			return SerializeScaleTable(column);
		case 1:
			return SerializeScaleTableShort(column);
		default:
			return null;
		}
	}

	/// <summary>
	/// Kinds 0, 1 and 2 give the 51-, 52- and 68-byte slot layouts. The last two add an active
	/// flag, and kind 2 also widens the channel numbers to two bytes.
	/// </summary>
	public static byte[] SerializeChannelMapByKind(byte kind, Slot slot, ControlFactory factory)
	{
		switch (kind)
		{
		case 0:
			return SerializeChannelMap(slot, factory);
		case 1:
			return SerializeChannelMapShort(slot, factory);
		case 2:
			return SerializeChannelMapCompact(slot, factory);
		default:
			return null;
		}
	}

	/// <summary>
	/// Seven channel layouts are reachable: 0 (54 bytes), 2 (62), 3 (63), 4 (71), 6 (74), 7 (67)
	/// and 8 (76). The flag argument reaches only kind 8. Kinds 1 and 5 return null.
	/// </summary>
	public static byte[] SerializeChannelByKind(byte kind, SignalItem channel, bool flag)
	{
		switch (kind)
		{
		case 2:
			return SerializeChannelCompact(channel);
		case 8:
			return SerializeChannelFlagged(channel, flag);
		case 3:
			return SerializeChannelExtended(channel);
		case 4:
			return SerializeChannelWide(channel);
		case 6:
			return SerializeChannelWider(channel);
		case 7:
			return SerializeChannelWidest(channel);
		case 0:
			return SerializeChannel(channel);
		default:
			return null;
		}
	}

	public static byte[] SerializeGaugeByKind(byte kind, GaugeInfo gauge)
	{
		if (kind == 0)
		{
			return SerializeGauge(gauge);
		}
		return null;
	}

	/// <summary>
	/// Kind 0 stores up to 16 values as single bytes in 55 bytes. Kind 1 stores them as two-byte
	/// values and widens start, end and step, giving 74 bytes.
	/// </summary>
	public static byte[] SerializeRegistryByKind(byte kind, ChannelItem item)
	{
		switch (kind)
		{
		case 0:
			return SerializeRegistry(item);
		case 1:
			return SerializeRegistryShort(item);
		default:
			return null;
		}
	}

	public static byte[] SerializeTimeSettingsByKind(byte kind, ClockPreferences preferences)
	{
		if (kind == 0)
		{
			return SerializeTimeSettings(preferences);
		}
		return null;
	}

	/// <summary>
	/// Builds a 10-byte block with the ASCII label in bytes 0–5 and a four-byte scaled level in
	/// bytes 6–9.
	/// </summary>
	public static byte[] SerializeSerial(ItemInfo info)
	{
		byte[] buffer = new byte[10];
		// A null label leaves six zero bytes. A label must encode to at most 6 bytes, because the
		// level is copied over offset 6 afterwards, and one longer than 10 bytes makes CopyTo
		// throw.
		byte[] array = ((info.GetLabel() == null) ? new byte[6] : System.Text.Encoding.ASCII.GetBytes(info.GetLabel()));
		if (array != null)
		{
			array.CopyTo(buffer, 0);
		}
		// The level is stored in units of 15 using integer division, so 45 becomes 3 and 44
		// becomes 2.
		array = ByteConverter.Int32ToBytes(info.GetLevel() / 15);
		array.CopyTo(buffer, 6);
		return buffer;
	}

	public static byte[] SerializeLimitInfoByKind(byte kind, StateHolder holder)
	{
		if (kind == 0)
		{
			return SerializeLimitInfo(holder);
		}
		return null;
	}

	public static byte[] SerializeValueTableByKind(byte kind, Entry entry)
	{
		if (kind == 0)
		{
			return SerializeValueTable(entry);
		}
		return null;
	}

	public static byte[] SerializeAlarmByKind(byte kind, Order order)
	{
		if (kind == 0)
		{
			return SerializeAlarmInfo(order);
		}
		return null;
	}

	public static byte[] SerializeScheduleByKind(byte kind, PriceTier tier)
	{
		switch (kind)
		{
		case 0:
			return SerializeScheduleInfo(tier);
		default:
			return null;
		}
	}

	public static byte[] SerializeCountersByKind(byte kind, ItemGroup group)
	{
		if (kind == 0)
		{
			return SerializeCounters(group);
		}
		return null;
	}

	public static byte[] SerializeThresholdByKind(byte kind, RetryPolicy policy)
	{
		if (kind == 0)
		{
			return SerializeThreshold(policy);
		}
		return null;
	}

	public static byte[] SerializeNoteByKind(byte kind, PageRecord record)
	{
		if (kind == 0)
		{
			return SerializeNoteInfo(record);
		}
		return null;
	}

	public static byte[] SerializeLimitSetByKind(byte kind, PageSettings settings)
	{
		if (kind == 0)
		{
			return SerializeLimitSet(settings);
		}
		return null;
	}

	public static byte[] SerializeReportByKind(byte kind, CodedRecord record)
	{
		switch (kind)
		{
		case 0:
			return SerializeReportInfo(record);
		default:
			return null;
		}
	}

	public static byte[] SerializeCycleByKind(byte kind, RankedEntry entry)
	{
		if (kind == 0)
		{
			return SerializeCycleInfo(entry);
		}
		return null;
	}

	public static byte[] SerializeCalibrationByKind(byte kind, Product product)
	{
		if (kind == 0)
		{
			return SerializeCalibration(product);
		}
		return null;
	}

	public static byte[] SerializeLabelByKind(byte kind, SortableItem item)
	{
		if (kind == 0)
		{
			return SerializeLabelInfo(item);
		}
		return null;
	}

	public static byte[] SerializeProcessByKind(byte kind, SortableItem2 item)
	{
		if (kind == 0)
		{
			return SerializeProcessInfo(item);
		}
		return null;
	}

	public static byte[] SerializeIntervalByKind(byte kind, CacheSettings settings)
	{
		if (kind == 0)
		{
			return SerializeIntervalInfo(settings);
		}
		return null;
	}

	public static byte[] SerializeWindowByKind(byte kind, WindowLayout layout)
	{
		if (kind == 0)
		{
			return SerializeWindowInfo(layout);
		}
		return null;
	}

	public static byte[] SerializeEventByKind(byte kind, Record record)
	{
		if (kind == 0)
		{
			return SerializeEventInfo(record);
		}
		return null;
	}

	public static byte[] SerializePulseByKind(byte kind, LabeledItem item)
	{
		if (kind == 0)
		{
			return SerializePulseInfo(item);
		}
		return null;
	}

	public static byte[] SerializeRangeByKind(byte kind, LimitSettings settings)
	{
		if (kind == 0)
		{
			return SerializeRangeInfo(settings);
		}
		return null;
	}

	public static byte[] SerializeTextPairByKind(byte kind, Ticket ticket)
	{
		if (kind == 0)
		{
			return SerializeTextPair(ticket);
		}
		return null;
	}

	public static byte[] SerializeProfileByKind(byte kind, SortableRecord record)
	{
		if (kind == 0)
		{
			return SerializeProfileInfo(record);
		}
		return null;
	}

	public static byte[] SerializeIdentityByKind(byte kind, SortableItem3 item)
	{
		if (kind == 0)
		{
			return SerializeIdentityInfo(item);
		}
		return null;
	}

	public static byte[] SerializeStatusCodeByKind(byte kind, CacheLimits limits)
	{
		if (kind == 0)
		{
			return SerializeStatusCodeInfo(limits);
		}
		return null;
	}

	public static byte[] SerializeFlagSetByKind(byte kind, FeatureState state)
	{
		if (kind == 0)
		{
			return SerializeFlagSet(state);
		}
		return null;
	}

	public static byte[] SerializeConnectionByKind(byte kind, LimitSettings2 limits)
	{
		if (kind == 0)
		{
			return SerializeConnectionInfo(limits);
		}
		return null;
	}

	public static byte[] SerializeRatingByKind(byte kind, ConnectionOptions options)
	{
		if (kind == 0)
		{
			return SerializeRatingInfo(options);
		}
		return null;
	}

	public static byte[] SerializePositionByKind(byte kind, AreaMonitorEntry area)
	{
		if (kind == 0)
		{
			return SerializePositionInfo(area);
		}
		return null;
	}

	public static byte[] SerializeCoordinateByKind(byte kind, MeasureRecord record)
	{
		if (kind == 0)
		{
			return SerializeCoordinateInfo(record);
		}
		return null;
	}

	public static byte[] SerializeOptionByKind(byte kind, DisplayOptions options)
	{
		if (kind == 0)
		{
			return SerializeOptionInfo(options);
		}
		return null;
	}

	public static byte[] SerializeCellByKind(byte kind, FormatOptions options)
	{
		if (kind == 0)
		{
			return SerializeCellInfo(options);
		}
		return null;
	}

	public static byte[] SerializeTransmitByKind(byte kind, TransmitInfo info)
	{
		if (kind == 0)
		{
			return SerializeTransmitInfo(info);
		}
		return null;
	}

	/// <summary>
	/// Builds the 66-byte device config block. Title is at 0, Number and Width are four-byte values
	/// at 32 and 36, single bytes fill 40–42, Caption is at 43–52, scaled bytes fill 53–56, 16 flag
	/// bits sit at 57–58, the scaled Delay is at 59 and Path is at 60–65.
	/// </summary>
	public static byte[] SerializeDeviceConfig(PropertyBag config)
	{
		byte[] buffer = new byte[66];
		// Title is written in the fixed ASCII form from offset 0, and Number overwrites from
		// offset 32 onward.
		byte[] bytes = ByteConverter.ToFixedAsciiBytes(config.Title);
		if (bytes != null)
		{
			bytes.CopyTo(buffer, 0);
		}
		bytes = ByteConverter.Int32ToBytes(config.Number);
		bytes.CopyTo(buffer, 32);
		bytes = ByteConverter.Int32ToBytes(config.Width);
		bytes.CopyTo(buffer, 36);
		buffer[40] = (byte)config.Margin;
		// Padding, Score and Weight are stored in units of 500, and Rank in units of 240. Integer
		// division drops the remainder, so a Padding of 2700 is sent as 5 and reads back as 2500.
		buffer[41] = (byte)(config.Padding / 500);
		buffer[42] = (byte)config.Offset;
		// A null or empty Caption is replaced on the passed config object itself, so the caller
		// sees an empty string there afterwards.
		if (string.IsNullOrEmpty(config.Caption))
		{
			config.Caption = string.Empty;
		}
		// Caption fills 43–52 and must encode to at most 10 bytes. Longer text spills into the
		// scaled fields, which are written after it, and past 23 bytes CopyTo throws.
		bytes = System.Text.Encoding.ASCII.GetBytes(config.Caption);
		if (bytes != null)
		{
			bytes.CopyTo(buffer, 43);
		}
		buffer[53] = (byte)(config.Rank / 240);
		buffer[54] = (byte)(config.Score / 500);
		buffer[55] = (byte)(config.Weight / 500);
		buffer[56] = (byte)config.Limit;
		// Sixteen bits become bytes 57–58. Bit 0 takes the low bit of Index, bits 1–6 and 8–10
		// hold the booleans, and bits 11–13 hold Timeout. Bits 7, 14 and 15 stay false.
		System.Collections.BitArray value = new System.Collections.BitArray(16, defaultValue: false);
		ByteConverter.WriteBits(config.Index, 0, 1, ref value);
		value[1] = config.IsAuxEnabled;
		value[2] = config.IsHidden;
		value[3] = config.IsExpanded;
		value[4] = config.IsChecked;
		value[5] = config.IsRequired;
		value[6] = config.IsSelectable;
		value[8] = config.IsPinned;
		value[9] = config.IsOpen;
		value[10] = config.IsMuted;
		ByteConverter.WriteBits(config.Timeout, 11, 3, ref value);
		bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(buffer, 57);
		// Delay is stored in units of 5, so 35 becomes 7 and 37 also becomes 7.
		buffer[59] = (byte)(config.Delay / 5);
		// Path fills 60–65, and null gives six zero bytes. Text longer than 6 bytes makes CopyTo
		// throw, because the buffer ends at 65.
		bytes = ((config.Path == null) ? new byte[6] : System.Text.Encoding.ASCII.GetBytes(config.Path));
		if (bytes != null)
		{
			bytes.CopyTo(buffer, 60);
		}
		return buffer;
	}

	/// <summary>
	/// Builds the 29-byte channel-set block: six four-byte extra entries, a scaled level at 24 and
	/// scan pairs from 25.
	/// </summary>
	public static byte[] SerializeChannelSet(Descriptor channelSet, ControlFactory factory)
	{
		byte[] buffer = new byte[29];
		// Extras must hold at least six entries. Entry i takes four bytes at i*4: a two-byte
		// value, the call type and the level. Entry 5 therefore spans 20–23.
		for (int i = 0; i < 6; i++)
		{
			byte[] array = ByteConverter.Int16ToBytes((short)channelSet.Extras[i].GetValue());
			array.CopyTo(buffer, i * 4);
			buffer[i * 4 + 2] = (byte)channelSet.Extras[i].GetCallType();
			buffer[i * 4 + 3] = (byte)channelSet.Extras[i].GetLevel();
		}
		// Level is stored in units of 250, so 1000 becomes 4 and 1200 also becomes 4.
		buffer[24] = (byte)(channelSet.Level / 250);
		// Each scan pair takes two bytes from offset 25, so only two pairs fit in 29 bytes. A
		// capability count of 3 writes index 29 and throws IndexOutOfRangeException, and
		// PrimaryItems must hold at least as many entries as the count.
		for (int i = 0; i < factory.GetCapabilities().GetScanPairCount(); i++)
		{
			buffer[i * 2 + 25] = (byte)channelSet.PrimaryItems[i].GetStart();
			buffer[i * 2 + 26] = (byte)channelSet.PrimaryItems[i].GetEnd();
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 282-byte message block: the ID in byte 0, then the text converted by
	/// ToUnicodeFixedBytes for a length of 280, starting at byte 1.
	/// </summary>
	public static byte[] SerializeTextMessage(ListEntry entry)
	{
		byte[] buffer = new byte[282];
		// The ID is cast to a byte, so only IDs 0–255 survive unchanged.
		buffer[0] = (byte)entry.ID;
		byte[] array = ByteConverter.ToUnicodeFixedBytes(entry.Text, 280);
		if (array != null)
		{
			array.CopyTo(buffer, 1);
		}
		return buffer;
	}

	/// <summary>
	/// Produces one byte whose bit 0 is the holder's flag. The other seven bits stay false.
	/// </summary>
	public static byte[] SerializeStatusFlag(FlagHolder holder)
	{
		byte[] buffer = new byte[1];
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		value[0] = holder.GetFlag();
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(buffer, 0);
		return buffer;
	}

	public static byte[] SerializeOrderWithMode(KeyedItem item, ItemOwner mode)
	{
		// Only the Unauthorized owner gets the 98-byte layout with the wider key area. Every other
		// mode uses the 44-byte layout.
		if (mode == ItemOwner.Unauthorized)
		{
			return SerializeOrderLong(item);
		}
		return SerializeOrder(item);
	}

	/// <summary>
	/// Builds a 44-byte block. OrderID is at 0, ID at 1, Key as plain ASCII from 2 up to 11, and
	/// Name in the fixed ASCII form from 12 to the end.
	/// </summary>
	public static byte[] SerializeOrder(KeyedItem item)
	{
		byte[] buffer = new byte[44];
		buffer[0] = (byte)item.OrderID;
		buffer[1] = (byte)item.ID;
		// Key must fit the ten bytes 2–11, because Name is copied over 12 onward afterwards.
		byte[] array = ByteConverter.ToAsciiBytes(item.Key);
		if (array != null)
		{
			array.CopyTo(buffer, 2);
		}
		array = ByteConverter.ToFixedAsciiBytes(item.Name);
		if (array != null)
		{
			array.CopyTo(buffer, 12);
		}
		return buffer;
	}

	/// <summary>
	/// Holds the same fields as SerializeOrder, but the key area runs from 2 to 65, so Name starts
	/// at 66 in a 98-byte block.
	/// </summary>
	public static byte[] SerializeOrderLong(KeyedItem item)
	{
		byte[] buffer = new byte[98];
		buffer[0] = (byte)item.OrderID;
		buffer[1] = (byte)item.ID;
		byte[] array = ByteConverter.ToAsciiBytes(item.Key);
		if (array != null)
		{
			array.CopyTo(buffer, 2);
		}
		array = ByteConverter.ToFixedAsciiBytes(item.Name);
		if (array != null)
		{
			array.CopyTo(buffer, 66);
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 4-byte flag block. StatusLevel is in byte 0, and 24 bits packed by BitArrayToBytes
	/// fill bytes 1–3.
	/// </summary>
	public static byte[] SerializeStatusFlags(PageBreak flags)
	{
		byte[] array = new byte[4];
		array[0] = (byte)flags.GetStatusLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(24);
		value[0] = flags.GetFlag00();
		value[1] = flags.GetFlag01();
		value[2] = flags.GetFlag02();
		value[3] = flags.GetFlag03();
		value[4] = flags.GetFlag04();
		// Bit positions do not follow getter numbers here. Bits 5 and 7 take Flag07 and Flag05,
		// and bits 21–23 take Flag24, Flag21 and Flag22. The 40- and 48-bit variants repeat this
		// mapping for their first 24 bits, so a change here must be made there too.
		value[5] = flags.GetFlag07();
		value[6] = flags.GetFlag06();
		value[7] = flags.GetFlag05();
		value[8] = flags.GetFlag08();
		value[9] = flags.GetFlag09();
		value[10] = flags.GetFlag10();
		value[11] = flags.GetFlag11();
		value[12] = flags.GetFlag12();
		value[13] = flags.GetFlag13();
		value[14] = flags.GetFlag14();
		value[15] = flags.GetFlag15();
		value[16] = flags.GetFlag16();
		value[17] = flags.GetFlag17();
		value[18] = flags.GetFlag18();
		value[19] = flags.GetFlag19();
		value[20] = flags.GetFlag20();
		value[21] = flags.GetFlag24();
		value[22] = flags.GetFlag21();
		value[23] = flags.GetFlag22();
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 1);
		return array;
	}

	/// <summary>
	/// Builds four bytes: three booleans as 0/1 bytes, then the batch size cast to one byte.
	/// </summary>
	public static byte[] SerializeClockInfo(RecordStore store)
	{
		byte[] array = new byte[4];
		array[0] = ByteConverter.BoolToByte(store.IsEnabled());
		array[1] = ByteConverter.BoolToByte(store.IsSecondaryEnabled());
		array[2] = ByteConverter.BoolToByte(store.IsVisible());
		array[3] = (byte)store.GetBatchSize();
		return array;
	}

	/// <summary>
	/// Builds the 52-byte channel info block from single-byte settings, a two-byte cache limit, a
	/// name and two trailing settings.
	/// </summary>
	public static byte[] SerializeChannelInfo(RecordItem item)
	{
		byte[] array = new byte[52];
		array[0] = (byte)item.ID;
		array[1] = (byte)item.GetRetryCount();
		array[2] = (byte)item.GetTimeoutSeconds();
		array[3] = (byte)item.GetBatchSize();
		// The cache limit is cast to short before conversion, so values above 32767 wrap to
		// negative.
		byte[] array2 = ByteConverter.Int16ToBytes((short)item.GetCacheLimit());
		array2.CopyTo(array, 4);
		array[6] = (byte)item.GetMaxRetries();
		array[7] = ByteConverter.BoolToByte(item.IsVerbose());
		array[8] = (byte)item.GetPageSize();
		array[9] = (byte)item.GetReadTimeout();
		array[10] = (byte)item.GetWriteBuffer();
		array[11] = (byte)item.GetMinWidth();
		array[12] = (byte)item.GetMaxEntries();
		array[13] = (byte)item.GetMaxDepth();
		array[14] = ByteConverter.BoolToByte(item.IsEnabled());
		array[15] = (byte)item.GetMaxItems();
		// Name is written from 16. WindowSize sits at 49 and Locked at 50, and byte 51 stays zero.
		array2 = ByteConverter.ToFixedAsciiBytes(item.Name);
		if (array2 != null)
		{
			array2.CopyTo(array, 16);
		}
		array[49] = (byte)item.GetWindowSize();
		array[50] = ByteConverter.BoolToByte(item.IsLocked());
		return array;
	}

	/// <summary>
	/// Builds a 39-byte module block: seven single-byte fields at 0–6 and the fixed ASCII name from
	/// 7.
	/// </summary>
	public static byte[] SerializeModuleInfo(Record2 record)
	{
		byte[] buffer = new byte[39];
		buffer[0] = (byte)record.ID;
		buffer[1] = (byte)record.GetHits();
		buffer[2] = (byte)record.GetPriority();
		buffer[3] = (byte)record.GetWeight();
		buffer[4] = (byte)record.GetLevel();
		// A Retries value of 15 is sent as 255. Every other value is cast directly, so 14 stays
		// 14.
		int num = record.GetRetries();
		if (num == 15)
		{
			num = 255;
		}
		buffer[5] = (byte)num;
		buffer[6] = (byte)record.GetDelay();
		byte[] array = ByteConverter.ToFixedAsciiBytes(record.Name);
		if (array != null)
		{
			array.CopyTo(buffer, 7);
		}
		return buffer;
	}

	public static byte[] SerializeSignalInfo(ChannelInfo info)
	{
		// Analog signals get a 40-byte block with a one-byte ID and a sort key at 36. Every other
		// signal type gets 39 bytes with a two-byte ID, a three-byte encoded value and no sort
		// key.
		if (info.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			byte[] buffer = new byte[40];
			buffer[0] = (byte)info.ID;
			byte[] array = ByteConverter.ToFixedAsciiBytes(info.Name);
			if (array != null)
			{
				array.CopyTo(buffer, 1);
			}
			// The encoded value is cast to short and takes 34–35, so values outside the short
			// range wrap.
			array = ByteConverter.Int16ToBytes((short)info.GetEncodedValue());
			array.CopyTo(buffer, 34);
			buffer[36] = (byte)info.GetSortKey();
			buffer[37] = (byte)info.GetCallType();
			buffer[38] = (byte)info.GetPriority();
			return buffer;
		}
		byte[] array2 = new byte[39];
		byte[] array3 = ByteConverter.Int16ToBytes((short)info.ID);
		array3.CopyTo(array2, 0);
		array3 = ByteConverter.ToFixedAsciiBytes(info.Name);
		if (array3 != null)
		{
			array3.CopyTo(array2, 2);
		}
		// Here IntToBytes is asked for 3 bytes at 34–36, where the analog layout uses two bytes
		// plus the sort key.
		array3 = ByteConverter.IntToBytes(info.GetEncodedValue(), 3);
		array3.CopyTo(array2, 34);
		array2[37] = (byte)info.GetCallType();
		array2[38] = (byte)info.GetPriority();
		return array2;
	}

	/// <summary>
	/// Builds a 66-byte table block. The ID is at 0, the values are two bytes each from 1, the
	/// value count is at 33 and the name starts at 34.
	/// </summary>
	public static byte[] SerializeScaleTable(Column column)
	{
		byte[] buffer = new byte[66];
		buffer[0] = (byte)column.ID;
		// At most 16 values fit before offset 33. The count byte and the name are written after
		// the loop, so they overwrite anything a larger count put there.
		for (int i = 0; i < column.GetValueCount(); i++)
		{
			byte[] array = ByteConverter.Int16ToBytes((short)column[i]);
			array.CopyTo(buffer, 1 + i * 2);
		}
		buffer[33] = (byte)column.GetValueCount();
		byte[] array2 = ByteConverter.ToFixedAsciiBytes(column.Name);
		if (array2 != null)
		{
			array2.CopyTo(buffer, 34);
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 51-byte slot map. Position is at 0, the label at 1–32, a 16-bit presence mask at
	/// 33–34, and one channel number byte per slot from 35.
	/// </summary>
	public static byte[] SerializeChannelMap(Slot slot, ControlFactory factory)
	{
		byte[] buffer = new byte[51];
		buffer[0] = (byte)slot.GetPosition();
		byte[] array = ByteConverter.ToFixedAsciiBytes(slot.GetLabel());
		if (array != null)
		{
			array.CopyTo(buffer, 1);
		}
		System.Collections.BitArray value = new System.Collections.BitArray(16, defaultValue: false);
		// Bit i and byte 35+i describe the slot that GetChannel(i + 1) returns, and empty slots
		// leave both zero. If only slot 3 holds channel 7, bit 2 is set and byte 37 becomes 7. A
		// slot count above 16 makes the BitArray indexer throw ArgumentOutOfRangeException.
		for (int i = 0; i < factory.GetCapabilities().GetSlotCount(); i++)
		{
			SignalItem channel = slot.GetItems().GetChannel(i + 1);
			if (channel != null)
			{
				value[i] = true;
				buffer[i + 35] = (byte)channel.GetNumber();
			}
		}
		// The mask is packed only after every slot is checked, then placed at 33–34 between the
		// label and the numbers.
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 33);
		return buffer;
	}

	/// <summary>
	/// Builds the 54-byte kind-0 channel block. It holds a one-byte number and type, two scaled
	/// four-byte frequencies, power, an 8-byte branch area at 11–18, a common tail at 19–21 and the
	/// name from 22.
	/// </summary>
	public static byte[] SerializeChannel(SignalItem channel)
	{
		byte[] buffer = new byte[54];
		buffer[0] = (byte)channel.GetNumber();
		buffer[1] = (byte)channel.GetSignalType();
		// Frequencies are scaled by 1,000,000 and truncated, so 438.025 becomes 438025000. A
		// product outside int range makes the decimal conversion throw OverflowException.
		byte[] array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 2);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 6);
		buffer[10] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		// Analog and every other signal type write different meanings into the same bytes 11–18,
		// so a reader must decode them by the type in byte 1.
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			// The analog flag byte holds bandwidth in bit 0, tone mode in bit 1, scrambler mode in
			// bits 2–3, compander in bit 4, and then busy lockout, tail tone and receive-only in
			// bits 5–7.
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 11);
			buffer[12] = ByteConverter.BoolToByte(channel.IsSignalingEnabled());
			// The tones are placed two bytes apart, at 13 and 15, so each EncodeTone result must
			// be two bytes.
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 13);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 15);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 17);
		}
		else
		{
			// The non-analog branch puts the color code at 11. The flag byte at 12 holds
			// receive-only, slot mode, dual slot, emergency, timeout, the one-bit privacy type and
			// a two-bit emergency mode in bits 6–7.
			buffer[11] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			ByteConverter.WriteBits(channel.GetPrivacyType(), 5, 1, ref value);
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 12);
			buffer[13] = (byte)channel.GetPrivacyKeyIndex();
			// The contact index is one byte here, while the group list index takes two bytes at
			// 15–16.
			buffer[14] = (byte)channel.GetContactIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 15);
			// A second flag byte at 17 carries the color-code and text-message enables, and byte
			// 18 is set to zero.
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsColorCodeEnabled();
			value[1] = channel.IsTextMessageEnabled();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 17);
			buffer[18] = 0;
		}
		// The common tail is a fresh byte at 19. Bit 0 is active, and bit 1 is set for any nonzero
		// TimeSlot, so 2 also becomes 1. Bit 2 is lone worker and bits 3–7 hold the lone-worker
		// mode.
		value = new System.Collections.BitArray(8, defaultValue: false);
		value[0] = channel.IsActive();
		int num = ((channel.GetTimeSlot() != 0) ? 1 : 0);
		ByteConverter.WriteBits(num, 1, 1, ref value);
		value[2] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 3, 5, ref value);
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 19);
		// The timeout is stored in 15-second units, so 60 and 70 both become 4.
		buffer[20] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[21] = (byte)channel.GetScanListIndex();
		// The name is written in the fixed ASCII form from 22 to the end of the block.
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 22);
		}
		return buffer;
	}

	/// <summary>
	/// Stores the interval in units of 500, so 1500 becomes 3, followed by the enabled byte.
	/// </summary>
	public static byte[] SerializeGauge(GaugeInfo gauge)
	{
		byte[] array = new byte[2];
		array[0] = (byte)(gauge.GetInterval() / 500);
		array[1] = ByteConverter.BoolToByte(gauge.IsEnabled());
		return array;
	}

	/// <summary>
	/// Builds a 55-byte registry block. The ID is at 0, up to 16 one-byte values at 1–16, settings
	/// at 17–22 and the name from 23.
	/// </summary>
	public static byte[] SerializeRegistry(ChannelItem item)
	{
		byte[] buffer = new byte[55];
		buffer[0] = (byte)item.ID;
		// Each value is cast to one byte, so values above 255 keep only their low 8 bits. The
		// number of values is repeated at byte 20 after the loop.
		for (int i = 0; i < item.GetCount(); i++)
		{
			buffer[1 + i] = (byte)item[i];
		}
		buffer[17] = (byte)item.GetStartValue();
		buffer[18] = (byte)item.GetEndValue();
		// The interval is stored in units of 250, so 750 becomes 3.
		buffer[19] = (byte)(item.GetInterval() / 250);
		buffer[20] = (byte)item.GetCount();
		buffer[21] = ByteConverter.BoolToByte(item.IsEnabled());
		buffer[22] = (byte)item.GetStep();
		byte[] array = ByteConverter.ToFixedAsciiBytes(item.Name);
		if (array != null)
		{
			array.CopyTo(buffer, 23);
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 35-byte time block. It holds 32 packed bits at 0–3, a four-byte sync interval at
	/// 4–7, hour format and week start at 8–9, and the server name from 10.
	/// </summary>
	public static byte[] SerializeTimeSettings(ClockPreferences preferences)
	{
		byte[] array = new byte[35];
		System.Collections.BitArray value = new System.Collections.BitArray(32, defaultValue: false);
		// The hours and minutes of a negative offset are themselves negative, so both are made
		// positive and the sign goes to bit 24. UTC-03:30 stores 3 and 30 with bit 24 false, and
		// UTC+05:45 stores 5 and 45 with it true.
		ByteConverter.WriteBits(System.Math.Abs(preferences.GetTimeZone().BaseUtcOffset.Hours), 0, 8, ref value);
		ByteConverter.WriteBits(System.Math.Abs(preferences.GetTimeZone().BaseUtcOffset.Minutes), 8, 8, ref value);
		ByteConverter.WriteBits(preferences.GetDateFormat(), 16, 8, ref value);
		value[24] = preferences.GetTimeZone().BaseUtcOffset.TotalHours >= 0.0;
		// Bit 25 is set for any daylight-saving mode above 0, and bit 26 only for mode 2. Mode 1
		// gives bits 1,0 and mode 2 gives 1,1.
		value[25] = preferences.GetDaylightSavingMode() > 0;
		value[26] = preferences.GetDaylightSavingMode() == 2;
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 0);
		bytes = ByteConverter.Int32ToBytes(preferences.GetSyncInterval());
		bytes.CopyTo(array, 4);
		array[8] = (byte)preferences.GetHourFormat();
		array[9] = (byte)preferences.GetWeekStart();
		// The server name must not be null, because Encoding.GetBytes throws
		// ArgumentNullException. It must also encode to at most 25 bytes to fit 10–34.
		bytes = System.Text.Encoding.ASCII.GetBytes(preferences.GetServerName());
		if (bytes != null)
		{
			bytes.CopyTo(array, 10);
		}
		return array;
	}

	/// <summary>
	/// Builds two bytes: the flag as 0/1 and the level cast to one byte.
	/// </summary>
	public static byte[] SerializeLimitInfo(StateHolder holder)
	{
		byte[] array = new byte[2];
		array[0] = ByteConverter.BoolToByte(holder.GetFlag());
		array[1] = (byte)holder.GetLevel();
		return array;
	}

	/// <summary>
	/// Builds a 67-byte table. The ID is at 0, the ID count at 1, the absolute priority at 2,
	/// two-byte IDs from 3 and the name from 35.
	/// </summary>
	public static byte[] SerializeValueTable(Entry entry)
	{
		byte[] buffer = new byte[67];
		buffer[0] = (byte)entry.ID;
		buffer[1] = (byte)entry.IdCount();
		// Priority is stored as its absolute value, so -5 and 5 give the same byte.
		buffer[2] = (byte)System.Math.Abs(entry.Priority());
		// Entries take two bytes each from 3, so 16 entries end at 34, where the name begins.
		for (int i = 0; i < entry.IdCount(); i++)
		{
			byte[] array = ByteConverter.Int16ToBytes((short)entry[i]);
			array.CopyTo(buffer, i * 2 + 3);
		}
		byte[] array2 = ByteConverter.ToFixedAsciiBytes(entry.Name);
		if (array2 != null)
		{
			array2.CopyTo(buffer, 35);
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 72-byte alarm block from scaled decimals, a retry value, a code, four two-byte
	/// limits and four item triples. Bytes 1–3, 9–11 and 58–59 stay zero.
	/// </summary>
	public static byte[] SerializeAlarmInfo(Order order)
	{
		byte[] buffer = new byte[72];
		buffer[0] = (byte)order.Quantity();
		// Decimals are scaled by 10 and truncated into one byte, so 2.57 becomes 25. A result
		// whose integer part falls outside 0–255 makes the decimal-to-byte conversion throw
		// OverflowException.
		buffer[4] = (byte)(order.UnitPrice() * 10m);
		buffer[5] = (byte)(order.TaxRate() * 10m);
		buffer[6] = (byte)(order.DiscountRate() * 10m);
		buffer[7] = (byte)(order.ShippingFee() * 10m);
		// A Retries value of 40 is sent as 0. Other values are divided by 10, so 30 becomes 3 and
		// 45 becomes 4.
		int num = order.Retries();
		if (num == 40)
		{
			num = 0;
		}
		buffer[8] = (byte)(num / 10);
		// The code is written from 12 only when it is non-empty. Otherwise that area stays zero.
		if (!string.IsNullOrEmpty(order.Code()))
		{
			byte[] array = ByteConverter.ToFixedAsciiBytes(order.Code());
			array.CopyTo(buffer, 12);
		}
		buffer[48] = (byte)(order.MinimumCharge() * 10m);
		buffer[49] = ByteConverter.BoolToByte(order.IsEnabled());
		// Four decimal limits are scaled by 10 into two-byte values at 50, 52, 54 and 56, so 12.3
		// becomes 123. Results beyond the short range throw OverflowException.
		byte[] array2 = ByteConverter.Int16ToBytes((short)(order.MaxLoad() * 10m));
		array2.CopyTo(buffer, 50);
		array2 = ByteConverter.Int16ToBytes((short)(order.Threshold() * 10m));
		array2.CopyTo(buffer, 52);
		array2 = ByteConverter.Int16ToBytes((short)(order.Ceiling() * 10m));
		array2.CopyTo(buffer, 54);
		array2 = ByteConverter.Int16ToBytes((short)(order.Floor() * 10m));
		array2.CopyTo(buffer, 56);
		// Items must hold at least four entries. Low limits go to 60–63, high limits to 64–67 and
		// actions to 68–71.
		for (int i = 0; i < 4; i++)
		{
			buffer[i + 60] = (byte)order.Items()[i].GetLowLimit();
			buffer[i + 64] = (byte)order.Items()[i].GetHighLimit();
			buffer[i + 68] = (byte)order.Items()[i].GetAction();
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 44-byte tier block. Three single bytes are at 0–2, byte 3 stays zero, two prices
	/// scaled by 10 sit at 4–5 and 6–7, and the name is written from 8 when present.
	/// </summary>
	public static byte[] SerializeScheduleInfo(PriceTier tier)
	{
		byte[] buffer = new byte[44];
		buffer[0] = (byte)tier.GetTierCode();
		buffer[1] = (byte)tier.GetMinQuantity();
		buffer[2] = (byte)tier.GetDiscountRate();
		// Prices are scaled by 10 and truncated, so 19.99 becomes 199. Values whose scaled form
		// exceeds the short range throw OverflowException.
		byte[] array = ByteConverter.Int16ToBytes((short)(tier.GetLowerPrice() * 10m));
		array.CopyTo(buffer, 4);
		array = ByteConverter.Int16ToBytes((short)(tier.GetUpperPrice() * 10m));
		array.CopyTo(buffer, 6);
		if (!string.IsNullOrEmpty(tier.GetTierName()))
		{
			array = ByteConverter.ToFixedAsciiBytes(tier.GetTierName());
			array.CopyTo(buffer, 8);
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 16-byte block with the ID at 0 and five start/end pairs split into two runs.
	/// </summary>
	public static byte[] SerializeCounters(ItemGroup group)
	{
		byte[] buffer = new byte[16];
		buffer[0] = (byte)group.GetId();
		// Five starts fill 4–8 and five ends fill 9–13, and Items must have at least five entries.
		// Bytes 1–3 and 14–15 stay zero.
		for (int i = 0; i < 5; i++)
		{
			buffer[i + 4] = (byte)group.GetItems()[i].GetStart();
			buffer[i + 9] = (byte)group.GetItems()[i].GetEnd();
		}
		return buffer;
	}

	/// <summary>
	/// Builds eight bytes: retries, level and priority at 0–2, byte 3 zero, then two scaled
	/// durations.
	/// </summary>
	public static byte[] SerializeThreshold(RetryPolicy policy)
	{
		byte[] array = new byte[8];
		array[0] = (byte)policy.Retries();
		array[1] = (byte)policy.Level();
		array[2] = (byte)policy.Priority();
		// Both durations are stored in units of 20 as two-byte values, so 1000 becomes 50 and 1010
		// also becomes 50.
		byte[] array2 = ByteConverter.Int16ToBytes((short)(policy.IntervalMs() / 20));
		array2.CopyTo(array, 4);
		array2 = ByteConverter.Int16ToBytes((short)(policy.TimeoutSeconds() / 20));
		array2.CopyTo(array, 6);
		return array;
	}

	/// <summary>
	/// Builds a 20-byte note block. Priority is at 0, capacity and offset in units of 10 at 1–2,
	/// and the encoded label length and text follow.
	/// </summary>
	public static byte[] SerializeNoteInfo(PageRecord record)
	{
		byte[] buffer = new byte[20];
		buffer[0] = (byte)record.Priority();
		buffer[1] = (byte)(record.Capacity() / 10);
		buffer[2] = (byte)(record.Offset() / 10);
		// The encoded label length goes in byte 3 and its bytes start at 4, so at most 16 bytes
		// fit. An empty label leaves the length at 0 and the text area zero.
		if (!string.IsNullOrEmpty(record.Label()))
		{
			byte[] array = TextFormatter.EncodeText(record.Label());
			buffer[3] = (byte)array.Length;
			array.CopyTo(buffer, 4);
		}
		return buffer;
	}

	/// <summary>
	/// Writes eight single bytes in getter order, with Limit stored in units of 10 and the checked
	/// flag as 0/1 in byte 7.
	/// </summary>
	public static byte[] SerializeLimitSet(PageSettings settings)
	{
		byte[] array = new byte[8];
		array[0] = (byte)settings.GetDocumentId();
		array[1] = (byte)settings.GetPage();
		array[2] = (byte)settings.GetCategory();
		array[3] = (byte)settings.GetSubcategory();
		array[4] = (byte)settings.GetSecondary();
		array[5] = (byte)(settings.GetLimit() / 10);
		array[6] = (byte)settings.GetOrientation();
		array[7] = ByteConverter.BoolToByte(settings.GetIsChecked());
		return array;
	}

	/// <summary>
	/// Builds a 68-byte report. The sequence is at 0, four detail values at 4–7 and three 20-byte
	/// segments from 8.
	/// </summary>
	public static byte[] SerializeReportInfo(CodedRecord record)
	{
		byte[] buffer = new byte[68];
		buffer[0] = (byte)record.GetSequence();
		buffer[4] = (byte)record.GetDetails().GetFirstValue();
		buffer[5] = (byte)record.GetDetails().GetSecondValue();
		buffer[6] = (byte)record.GetDetails().GetThirdValue();
		buffer[7] = (byte)record.GetDetails().GetFourthValue();
		// Segments start at 8, 28 and 48, and GetSegments must hold at least three. Each segment
		// has its kind at +0, text length at +1, a two-byte value at +2 and up to 16 text bytes
		// from +4. Segment 2 therefore has its kind at 48 and its text at 52–67.
		for (int i = 0; i < 3; i++)
		{
			buffer[i * 20 + 8] = (byte)record.GetSegments()[i].GetKind();
			byte[] array = ByteConverter.Int16ToBytes((short)record.GetSegments()[i].GetValue());
			array.CopyTo(buffer, i * 20 + 10);
			if (!string.IsNullOrEmpty(record.GetSegments()[i].GetText()))
			{
				array = TextFormatter.EncodeText(record.GetSegments()[i].GetText());
				buffer[i * 20 + 9] = (byte)array.Length;
				array.CopyTo(buffer, i * 20 + 12);
			}
		}
		return buffer;
	}

	/// <summary>
	/// Builds four bytes: code, priority, the weight in units of 20 (so 100 becomes 5) and the
	/// enabled flag.
	/// </summary>
	public static byte[] SerializeCycleInfo(RankedEntry entry)
	{
		byte[] array = new byte[4];
		array[0] = (byte)entry.GetCode();
		array[1] = (byte)entry.GetPriority();
		array[2] = (byte)(entry.GetWeight() / 20);
		array[3] = ByteConverter.BoolToByte(entry.GetEnabled());
		return array;
	}

	/// <summary>
	/// Builds a 44-byte calibration block. The ID is at 0, four single bytes at 4–7, a four-byte
	/// discount at 8–11 and sixteen two-byte prices at 12–43.
	/// </summary>
	public static byte[] SerializeCalibration(Product product)
	{
		byte[] buffer = new byte[44];
		buffer[0] = (byte)product.GetId();
		buffer[4] = (byte)product.GetLevel();
		buffer[5] = (byte)product.GetWeight();
		buffer[6] = (byte)product.GetStock();
		buffer[7] = (byte)product.GetRank();
		byte[] array = ByteConverter.Int32ToBytes(product.GetDiscount());
		array.CopyTo(buffer, 8);
		// Prices must hold at least 16 entries. Each is scaled by 10 and truncated toward zero
		// before the comparison, so an exact 2879 is written as 0. That catches both 287.9 and
		// 287.95, while 287.8 stays 2878.
		for (int i = 0; i < 16; i++)
		{
			int num = (int)(product.GetPrices()[i] * 10m);
			if (num == 2879)
			{
				num = 0;
			}
			array = ByteConverter.Int16ToBytes((short)num);
			array.CopyTo(buffer, i * 2 + 12);
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 48-byte label block with the sort order at 0, the plain ASCII title from 4 and the
	/// fixed ASCII tag from 12.
	/// </summary>
	public static byte[] SerializeLabelInfo(SortableItem item)
	{
		byte[] buffer = new byte[48];
		buffer[0] = (byte)item.GetSortOrder();
		if (!string.IsNullOrEmpty(item.GetTitle()))
		{
			// The title is written only when non-empty and must fit 4–11, because the tag is
			// copied over 12 onward afterwards.
			byte[] array = ByteConverter.ToAsciiBytes(item.GetTitle());
			array.CopyTo(buffer, 4);
		}
		if (!string.IsNullOrEmpty(item.GetTag()))
		{
			byte[] array = ByteConverter.ToFixedAsciiBytes(item.GetTag());
			array.CopyTo(buffer, 12);
		}
		return buffer;
	}

	/// <summary>
	/// Builds a 24-byte block. The number is at 0, three detail bytes at 4–6, five start/end pairs
	/// at 8–17 and a two-byte priority at 20–21. Bytes 1–3, 7, 18–19 and 22–23 stay zero.
	/// </summary>
	public static byte[] SerializeProcessInfo(SortableItem2 item)
	{
		byte[] buffer = new byte[24];
		buffer[0] = (byte)item.Number();
		buffer[4] = (byte)item.Detail().GetKind();
		buffer[5] = (byte)item.Detail().GetLowValue();
		buffer[6] = (byte)item.Detail().GetHighValue();
		// Slots must hold at least five entries. Starts fill 8–12 and ends fill 13–17, rather than
		// alternating.
		for (int i = 0; i < 5; i++)
		{
			buffer[i + 8] = (byte)item.Slots()[i].GetStart();
			buffer[i + 13] = (byte)item.Slots()[i].GetEnd();
		}
		byte[] array = ByteConverter.Int16ToBytes((short)item.Priority());
		array.CopyTo(buffer, 20);
		return buffer;
	}

	/// <summary>
	/// Builds four bytes, with capacity and timeout stored in units of 20. A capacity of 400
	/// becomes 20.
	/// </summary>
	public static byte[] SerializeIntervalInfo(CacheSettings settings)
	{
		byte[] array = new byte[4];
		array[0] = (byte)(settings.Capacity() / 20);
		array[1] = (byte)settings.BatchSize();
		array[2] = (byte)settings.Concurrency();
		array[3] = (byte)(settings.Timeout() / 20);
		return array;
	}

	/// <summary>
	/// Builds a 24-byte window block. Width and height are at 0–1, X and Y in units of 10 at 2–3,
	/// the caption text from 4, and depth, offset and enabled at 20–22.
	/// </summary>
	public static byte[] SerializeWindowInfo(WindowLayout layout)
	{
		byte[] buffer = new byte[24];
		buffer[0] = (byte)layout.GetWidth();
		buffer[1] = (byte)layout.GetHeight();
		buffer[2] = (byte)(layout.GetX() / 10);
		buffer[3] = (byte)(layout.GetY() / 10);
		// The caption's encoded length goes to the last byte, 23, rather than next to the text.
		// Captions must encode to at most 16 bytes to stay within 4–19.
		if (!string.IsNullOrEmpty(layout.GetCaption()))
		{
			byte[] array = TextFormatter.EncodeText(layout.GetCaption());
			buffer[23] = (byte)array.Length;
			array.CopyTo(buffer, 4);
		}
		// Depth is stored in units of 10, so 125 becomes 12.
		buffer[20] = (byte)(layout.GetDepth() / 10);
		buffer[21] = (byte)layout.GetOffset();
		buffer[22] = ByteConverter.BoolToByte(layout.GetIsEnabled());
		return buffer;
	}

	/// <summary>
	/// Builds a 24-byte event block. The ID is at 0, the label length at 1, a two-byte priority at
	/// 2–3, four owner values at 4–7 and up to 16 label bytes from 8.
	/// </summary>
	public static byte[] SerializeEventInfo(Record record)
	{
		byte[] buffer = new byte[24];
		buffer[0] = (byte)record.GetId();
		byte[] array = ByteConverter.Int16ToBytes((short)record.GetPriority());
		array.CopyTo(buffer, 2);
		buffer[4] = (byte)record.GetOwner().GetFirstValue();
		buffer[5] = (byte)record.GetOwner().GetSecondValue();
		buffer[6] = (byte)record.GetOwner().GetThirdValue();
		buffer[7] = (byte)record.GetOwner().GetFourthValue();
		// The label length is written only with the text, so an empty label leaves byte 1 at 0.
		if (!string.IsNullOrEmpty(record.GetLabel()))
		{
			array = TextFormatter.EncodeText(record.GetLabel());
			buffer[1] = (byte)array.Length;
			array.CopyTo(buffer, 8);
		}
		return buffer;
	}

	/// <summary>
	/// Builds four bytes: rank, order, the interval in units of 20 (so 200 becomes 10) and the
	/// enabled flag.
	/// </summary>
	public static byte[] SerializePulseInfo(LabeledItem item)
	{
		byte[] array = new byte[4];
		array[0] = (byte)item.GetRank();
		array[1] = (byte)item.Order();
		array[2] = (byte)(item.GetInterval() / 20);
		array[3] = ByteConverter.BoolToByte(item.IsEnabled());
		return array;
	}

	/// <summary>
	/// Builds 12 bytes. Three single bytes are at 0–2, byte 3 stays zero, three two-byte values sit
	/// at 4–5, 6–7 and 8–9, and 10–11 stay zero.
	/// </summary>
	public static byte[] SerializeRangeInfo(LimitSettings settings)
	{
		byte[] array = new byte[12];
		array[0] = (byte)settings.GetMaxAttempts();
		array[1] = (byte)settings.GetInitialDelay();
		array[2] = (byte)settings.GetJitter();
		byte[] array2 = ByteConverter.Int16ToBytes((short)settings.GetTimeout());
		array2.CopyTo(array, 4);
		array2 = ByteConverter.Int16ToBytes((short)settings.GetBackoff());
		array2.CopyTo(array, 6);
		array2 = ByteConverter.Int16ToBytes((short)settings.GetMaxDelay());
		array2.CopyTo(array, 8);
		return array;
	}

	/// <summary>
	/// Builds a 56-byte block with the priority at 0, the plain ASCII title from 4 up to 19 and the
	/// fixed ASCII label from 20.
	/// </summary>
	public static byte[] SerializeTextPair(Ticket ticket)
	{
		byte[] buffer = new byte[56];
		buffer[0] = (byte)ticket.Priority();
		if (!string.IsNullOrEmpty(ticket.Title()))
		{
			byte[] array = ByteConverter.ToAsciiBytes(ticket.Title());
			array.CopyTo(buffer, 4);
		}
		if (!string.IsNullOrEmpty(ticket.Label()))
		{
			byte[] array = ByteConverter.ToFixedAsciiBytes(ticket.Label());
			array.CopyTo(buffer, 20);
		}
		return buffer;
	}

	/// <summary>
	/// Uses the same byte layout as SerializeProcessInfo, filled from Code, Detail, Segments and
	/// Rank instead.
	/// </summary>
	public static byte[] SerializeProfileInfo(SortableRecord record)
	{
		byte[] buffer = new byte[24];
		buffer[0] = (byte)record.Code();
		buffer[4] = (byte)record.Detail().GetKind();
		buffer[5] = (byte)record.Detail().GetLowValue();
		buffer[6] = (byte)record.Detail().GetHighValue();
		for (int i = 0; i < 5; i++)
		{
			buffer[i + 8] = (byte)record.Segments()[i].GetStart();
			buffer[i + 13] = (byte)record.Segments()[i].GetEnd();
		}
		byte[] array = ByteConverter.Int16ToBytes((short)record.Rank());
		array.CopyTo(buffer, 20);
		return buffer;
	}

	/// <summary>
	/// Builds a 54-byte block with a two-byte rank at 0–1, the fixed ASCII label from 2 and the
	/// plain ASCII key from 34.
	/// </summary>
	public static byte[] SerializeIdentityInfo(SortableItem3 item)
	{
		byte[] buffer = new byte[54];
		byte[] array = ByteConverter.Int16ToBytes((short)item.GetRank());
		array.CopyTo(buffer, 0);
		if (!string.IsNullOrEmpty(item.GetLabel()))
		{
			array = ByteConverter.ToFixedAsciiBytes(item.GetLabel());
			array.CopyTo(buffer, 2);
		}
		if (!string.IsNullOrEmpty(item.GetKey()))
		{
			// The key must encode to at most 20 bytes to fit 34–53.
			array = ByteConverter.ToAsciiBytes(item.GetKey());
			array.CopyTo(buffer, 34);
		}
		return buffer;
	}

	/// <summary>
	/// Builds three bytes. The maximum entry count is stored in units of 500, so 2000 becomes 4,
	/// and the thread and retry counts follow.
	/// </summary>
	public static byte[] SerializeStatusCodeInfo(CacheLimits limits)
	{
		byte[] array = new byte[3];
		array[0] = (byte)(limits.GetMaxEntries() / 500);
		array[1] = (byte)limits.GetThreadCount();
		array[2] = (byte)limits.GetRetryCount();
		return array;
	}

	/// <summary>
	/// Produces one byte with the enabled flag in bit 0 and the level in the two bits 1–2.
	/// </summary>
	public static byte[] SerializeFlagSet(FeatureState state)
	{
		byte[] array = new byte[1];
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = state.GetEnabled()
		};
		ByteConverter.WriteBits(state.GetLevel(), 1, 2, ref value);
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 0);
		return array;
	}

	/// <summary>
	/// Builds six bytes. A flag byte holds visible in bit 0 and the count in bit 1, followed by
	/// minimum, a two-byte maximum, step and limit.
	/// </summary>
	public static byte[] SerializeConnectionInfo(LimitSettings2 limits)
	{
		byte[] buffer = new byte[6];
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = limits.GetVisible()
		};
		ByteConverter.WriteBits(limits.GetCount(), 1, 1, ref value);
		byte[] array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 0);
		// A minimum of 15 is sent as 255. Other values are cast directly.
		int num = limits.GetMinimum();
		if (num == 15)
		{
			num = 255;
		}
		buffer[1] = (byte)num;
		array = ByteConverter.Int16ToBytes((short)limits.GetMaximum());
		array.CopyTo(buffer, 2);
		buffer[4] = (byte)limits.GetStep();
		buffer[5] = (byte)limits.GetLimit();
		return buffer;
	}

	/// <summary>
	/// Builds four bytes: the enabled bit, the timeout in units of 5 as a two-byte value at 1–2 (so
	/// 300 becomes 60), and the retry count in units of 5 at 3.
	/// </summary>
	public static byte[] SerializeRatingInfo(ConnectionOptions options)
	{
		byte[] array = new byte[4];
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = options.IsEnabled()
		};
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 0);
		bytes = ByteConverter.Int16ToBytes((short)(options.GetTimeout() / 5));
		bytes.CopyTo(array, 1);
		array[3] = (byte)(options.GetRetryCount() / 5);
		return array;
	}

	/// <summary>
	/// Builds a 19-byte area block. The index is at 0, the shape in bits 0–1 of byte 1, the range
	/// at 2, and four four-byte boundaries at 3, 7, 11 and 15.
	/// </summary>
	public static byte[] SerializePositionInfo(AreaMonitorEntry area)
	{
		byte[] array = new byte[19];
		array[0] = (byte)area.GetIndex();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		ByteConverter.WriteBits(area.GetShape(), 0, 2, ref value);
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 1);
		array[2] = (byte)area.GetRange();
		// Each boundary packs degrees times 1,000,000 plus minutes times 10,000 into one int, so
		// 31 degrees 12.5 minutes gives 31,125,000. The sum is truncated toward zero, and a result
		// outside int range makes the conversion throw OverflowException.
		int num = (int)(area.GetNorthDegrees() * 1000000m + area.GetNorthMinutes() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num);
		bytes.CopyTo(array, 3);
		int num2 = (int)(area.GetSouthDegrees() * 1000000m + area.GetSouthMinutes() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num2);
		bytes.CopyTo(array, 7);
		int num3 = (int)(area.GetEastDegrees() * 1000000m + area.GetEastMinutes() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num3);
		bytes.CopyTo(array, 11);
		int num4 = (int)(area.GetWestDegrees() * 1000000m + area.GetWestMinutes() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num4);
		bytes.CopyTo(array, 15);
		return array;
	}

	/// <summary>
	/// Builds 12 bytes: the enabled bit, the count, two packed four-byte values at 2–5 and 6–9,
	/// then size and priority.
	/// </summary>
	public static byte[] SerializeCoordinateInfo(MeasureRecord record)
	{
		byte[] array = new byte[12];
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = record.IsEnabled()
		};
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 0);
		array[1] = (byte)record.GetCount();
		// This uses the same packing as the area boundaries, so total 2 with weight 30 gives
		// 2,300,000.
		int num = (int)(record.GetTotal() * 1000000m + record.GetWeight() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num);
		bytes.CopyTo(array, 2);
		int num2 = (int)(record.GetOffset() * 1000000m + record.GetRatio() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num2);
		bytes.CopyTo(array, 6);
		array[10] = (byte)record.GetSize();
		array[11] = (byte)record.GetPriority();
		return array;
	}

	/// <summary>
	/// Builds four bytes: the enabled bit in byte 0, then level, minimum and maximum each cast to
	/// one byte.
	/// </summary>
	public static byte[] SerializeOptionInfo(DisplayOptions options)
	{
		byte[] array = new byte[4];
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = options.Enabled
		};
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 0);
		array[1] = (byte)options.Level;
		array[2] = (byte)options.Minimum;
		array[3] = (byte)options.Maximum;
		return array;
	}

	/// <summary>
	/// Builds 20 bytes. Level is at 0, a flag byte at 1 (enabled in bit 0, offset in bit 1), an
	/// eight-byte limit at 2–9, two packed four-byte values at 10 and 14, and start and end at
	/// 18–19.
	/// </summary>
	public static byte[] SerializeCellInfo(FormatOptions options)
	{
		byte[] array = new byte[20];
		array[0] = (byte)options.GetLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = options.GetEnabled()
		};
		ByteConverter.WriteBits(options.GetOffset(), 1, 1, ref value);
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 1);
		bytes = ByteConverter.Int64ToBytes(options.GetLimit());
		bytes.CopyTo(array, 2);
		int num = (int)(options.GetWidth() * 1000000m + options.GetRatio() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num);
		bytes.CopyTo(array, 10);
		int num2 = (int)(options.GetDepth() * 1000000m + options.GetScale() * 10000m);
		bytes = ByteConverter.Int32ToBytes(num2);
		bytes.CopyTo(array, 14);
		array[18] = (byte)options.GetStart();
		array[19] = (byte)options.GetEnd();
		return array;
	}

	/// <summary>
	/// Builds the transmit block. Its flag byte holds enabled in bit 0, mode in bit 1, frame format
	/// in bits 2–3 and check mode in bit 4.
	/// </summary>
	public static byte[] SerializeTransmitInfo(TransmitInfo info)
	{
		byte[] buffer = new byte[66]; // the bits, the count and eight 8-byte identifiers
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = info.IsTransmitEnabled()
		};
		ByteConverter.WriteBits(info.GetTransmitMode(), 1, 1, ref value);
		ByteConverter.WriteBits(info.GetFrameFormat(), 2, 2, ref value);
		ByteConverter.WriteBits(info.GetCheckMode(), 4, 1, ref value);
		byte[] array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 0);
		buffer[1] = (byte)info.GetIdentifierCount();
		// All eight identifier slots are written whatever GetIdentifierCount returns, so
		// GetIdentifiers must hold at least eight values.
		for (int i = 0; i < 8; i++)
		{
			array = ByteConverter.Int64ToBytes(info.GetIdentifiers()[i]);
			array.CopyTo(buffer, 2 + 8 * i);
		}
		return buffer;
	}

	// the USB link's name of the device ID list block
	public static byte[] SerializeIndexList(IdAllocator allocator)
	{
		// Passes the allocator straight through, so both names produce the same 122-byte block.
		return SerializeIdAllocator(allocator);
	}

	/// <summary>
	/// Builds a 122-byte block with four-byte IDs from 0, the ID count at 120 and the enabled flag
	/// at 121.
	/// </summary>
	public static byte[] SerializeIdAllocator(IdAllocator allocator)
	{
		byte[] buffer = new byte[122];
		// At most 30 IDs fit before offset 120. A 31st writes 120–123 and makes CopyTo throw.
		for (int i = 0; i < allocator.GetCount(); i++)
		{
			byte[] array = ByteConverter.Int32ToBytes(allocator.GetIds()[i]);
			array.CopyTo(buffer, i * 4);
		}
		buffer[120] = (byte)allocator.GetCount();
		buffer[121] = (byte)(allocator.GetEnabled() ? 1 : 0);
		return buffer;
	}

	/// <summary>
	/// Builds 31 bytes. The six extras and the level sit as in the 29-byte layout, the Primary
	/// start and end are at 25–26, and the scan pairs move to 27.
	/// </summary>
	public static byte[] SerializeChannelSetShort(Descriptor channelSet, ControlFactory factory)
	{
		byte[] buffer = new byte[31];
		for (int i = 0; i < 6; i++)
		{
			byte[] array = ByteConverter.Int16ToBytes((short)channelSet.Extras[i].GetValue());
			array.CopyTo(buffer, i * 4);
			buffer[i * 4 + 2] = (byte)channelSet.Extras[i].GetCallType();
			buffer[i * 4 + 3] = (byte)channelSet.Extras[i].GetLevel();
		}
		buffer[24] = (byte)(channelSet.Level / 250);
		buffer[25] = (byte)channelSet.Primary.GetStart();
		buffer[26] = (byte)channelSet.Primary.GetEnd();
		// Scan pairs start at 27, so two pairs fill 27–30. A third would write past the end and
		// throw.
		for (int i = 0; i < factory.GetCapabilities().GetScanPairCount(); i++)
		{
			buffer[i * 2 + 27] = (byte)channelSet.PrimaryItems[i].GetStart();
			buffer[i * 2 + 28] = (byte)channelSet.PrimaryItems[i].GetEnd();
		}
		return buffer;
	}

	/// <summary>
	/// Builds six bytes: the status level, then 40 bits. The first 24 bits match
	/// SerializeStatusFlags exactly.
	/// </summary>
	public static byte[] SerializeStatusFlagsShort(PageBreak flags)
	{
		byte[] array = new byte[6];
		array[0] = (byte)flags.GetStatusLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(40);
		value[0] = flags.GetFlag00();
		value[1] = flags.GetFlag01();
		value[2] = flags.GetFlag02();
		value[3] = flags.GetFlag03();
		value[4] = flags.GetFlag04();
		value[5] = flags.GetFlag07();
		value[6] = flags.GetFlag06();
		value[7] = flags.GetFlag05();
		value[8] = flags.GetFlag08();
		value[9] = flags.GetFlag09();
		value[10] = flags.GetFlag10();
		value[11] = flags.GetFlag11();
		value[12] = flags.GetFlag12();
		value[13] = flags.GetFlag13();
		value[14] = flags.GetFlag14();
		value[15] = flags.GetFlag15();
		value[16] = flags.GetFlag16();
		value[17] = flags.GetFlag17();
		value[18] = flags.GetFlag18();
		value[19] = flags.GetFlag19();
		value[20] = flags.GetFlag20();
		value[21] = flags.GetFlag24();
		value[22] = flags.GetFlag21();
		value[23] = flags.GetFlag22();
		// Bits 24–28 take Flag30–Flag34, and bits 31–36 take Flag36–Flag40 and then Flag29. Bits
		// 29, 30 and 37–39 stay false. The 48-bit layout assigns these flags to different bits.
		value[24] = flags.GetFlag30();
		value[25] = flags.GetFlag31();
		value[26] = flags.GetFlag32();
		value[27] = flags.GetFlag33();
		value[28] = flags.GetFlag34();
		value[31] = flags.GetFlag36();
		value[32] = flags.GetFlag37();
		value[33] = flags.GetFlag38();
		value[34] = flags.GetFlag39();
		value[35] = flags.GetFlag40();
		value[36] = flags.GetFlag29();
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 1);
		return array;
	}

	/// <summary>
	/// Uses the 51-byte slot map layout with one extra byte at 51 holding the slot's active flag.
	/// </summary>
	public static byte[] SerializeChannelMapShort(Slot slot, ControlFactory factory)
	{
		byte[] buffer = new byte[52];
		buffer[0] = (byte)slot.GetPosition();
		byte[] array = ByteConverter.ToFixedAsciiBytes(slot.GetLabel());
		if (array != null)
		{
			array.CopyTo(buffer, 1);
		}
		System.Collections.BitArray value = new System.Collections.BitArray(16, defaultValue: false);
		for (int i = 0; i < factory.GetCapabilities().GetSlotCount(); i++)
		{
			SignalItem channel = slot.GetItems().GetChannel(i + 1);
			if (channel != null)
			{
				value[i] = true;
				buffer[i + 35] = (byte)channel.GetNumber();
			}
		}
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 33);
		buffer[51] = ByteConverter.BoolToByte(slot.GetIsActive());
		return buffer;
	}

	/// <summary>
	/// Builds a 64-byte channel block with a two-byte number. Analog data occupies 21–28 and
	/// digital data 12–21, so the two areas overlap only at byte 21.
	/// </summary>
	public static byte[] SerializeChannelShort(SignalItem channel)
	{
		byte[] buffer = new byte[64];
		byte[] array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
		array.CopyTo(buffer, 0);
		buffer[2] = (byte)channel.GetSignalType();
		array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 3);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 7);
		buffer[11] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		// The analog branch leaves 12–20 zero and writes its flag byte at 21, a second flag byte
		// at 22, tones at 23 and 25, and the scramble code at 27–28.
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			value = new System.Collections.BitArray(8, defaultValue: false);
			// The second analog byte holds signaling in bit 0, decode mode in bits 1–3 and encode
			// mode in bits 4–6. Bit 7 stays false.
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 22);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 23);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 25);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 27);
		}
		else if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			// Unlike kind 0, bit 5 is the IsPrivacyEnabled boolean rather than the privacy type,
			// and the contact index takes two bytes at 15–16.
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			// Sixteen option bits fill 19–20. The alert, text, call-confirm and data-confirm
			// enables are in bits 0–3, and four two-bit modes are in bits 8–15.
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			value[2] = channel.IsCallConfirmEnabled();
			value[3] = channel.IsDataConfirmEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			buffer[21] = 0;
		}
		else
		{
			// Any signal type other than Analog or Digital gets the digital fields at 12–20, then
			// the analog fields at 21–28. The analog flag byte takes byte 21, which the Digital
			// branch sets to zero.
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			value[2] = channel.IsCallConfirmEnabled();
			value[3] = channel.IsDataConfirmEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			value = new System.Collections.BitArray(8, defaultValue: false);
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 22);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 23);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 25);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 27);
		}
		// The common tail has the same bit layout as kind 0, placed at 29, with the timeout at 30,
		// the scan list at 31 and the name from 32.
		value = new System.Collections.BitArray(8, defaultValue: false);
		value[0] = channel.IsActive();
		int num = ((channel.GetTimeSlot() != 0) ? 1 : 0);
		ByteConverter.WriteBits(num, 1, 1, ref value);
		value[2] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 3, 5, ref value);
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 29);
		buffer[30] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[31] = (byte)channel.GetScanListIndex();
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 32);
		}
		return buffer;
	}

	/// <summary>
	/// Builds 12 bytes. The first four match SerializeClockInfo, bytes 4–10 add single-byte
	/// settings, and byte 11 packs three sizes.
	/// </summary>
	public static byte[] SerializeClockShort(RecordStore store)
	{
		byte[] array = new byte[12];
		array[0] = ByteConverter.BoolToByte(store.IsEnabled());
		array[1] = ByteConverter.BoolToByte(store.IsSecondaryEnabled());
		array[2] = ByteConverter.BoolToByte(store.IsVisible());
		array[3] = (byte)store.GetBatchSize();
		array[4] = ByteConverter.BoolToByte(store.IsArchived());
		array[5] = (byte)store.GetTimeoutSeconds();
		array[6] = (byte)store.GetRepeatCount();
		array[7] = (byte)store.GetPageIndex();
		array[8] = ByteConverter.BoolToByte(store.IsRepeatEnabled());
		array[9] = (byte)store.GetCacheLimit();
		array[10] = (byte)store.GetFlushInterval();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		// Byte 11 holds MinSize in bits 0–3 (0–15), MaxSize in bits 4–5 and GrowthStep in bits
		// 6–7.
		ByteConverter.WriteBits(store.GetMinSize(), 0, 4, ref value);
		ByteConverter.WriteBits(store.GetMaxSize(), 4, 2, ref value);
		ByteConverter.WriteBits(store.GetGrowthStep(), 6, 2, ref value);
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 11);
		return array;
	}

	/// <summary>
	/// Holds the same fields as SerializeModuleInfo, but the weight takes two bytes at 3–4, so
	/// every later field moves up by one, giving 40 bytes.
	/// </summary>
	public static byte[] SerializeModuleShort(Record2 record)
	{
		byte[] buffer = new byte[40];
		buffer[0] = (byte)record.ID;
		buffer[1] = (byte)record.GetHits();
		buffer[2] = (byte)record.GetPriority();
		byte[] array = ByteConverter.Int16ToBytes((short)record.GetWeight());
		array.CopyTo(buffer, 3);
		buffer[5] = (byte)record.GetLevel();
		int num = record.GetRetries();
		if (num == 15)
		{
			num = 255;
		}
		buffer[6] = (byte)num;
		buffer[7] = (byte)record.GetDelay();
		array = ByteConverter.ToFixedAsciiBytes(record.Name);
		if (array != null)
		{
			array.CopyTo(buffer, 8);
		}
		return buffer;
	}

	/// <summary>
	/// Builds 67 bytes. The two-byte ID is at 0–1, up to 16 two-byte values are at 2–33, the count
	/// is at 34 and the name starts at 35.
	/// </summary>
	public static byte[] SerializeScaleTableShort(Column column)
	{
		byte[] buffer = new byte[67];
		byte[] array = ByteConverter.Int16ToBytes((short)column.ID);
		array.CopyTo(buffer, 0);
		for (int i = 0; i < column.GetValueCount(); i++)
		{
			array = ByteConverter.Int16ToBytes((short)column[i]);
			array.CopyTo(buffer, 2 + i * 2);
		}
		buffer[34] = (byte)column.GetValueCount();
		array = ByteConverter.ToFixedAsciiBytes(column.Name);
		if (array != null)
		{
			array.CopyTo(buffer, 35);
		}
		return buffer;
	}

	/// <summary>
	/// Builds 74 bytes. The ID is at 0 and two-byte values are at 1–32. Start and end are two-byte
	/// values at 33 and 35, then interval, count and enabled at 37–39, a two-byte step at 40–41 and
	/// the name from 42.
	/// </summary>
	public static byte[] SerializeRegistryShort(ChannelItem item)
	{
		byte[] buffer = new byte[74];
		buffer[0] = (byte)item.ID;
		for (int i = 0; i < item.GetCount(); i++)
		{
			byte[] array = ByteConverter.Int16ToBytes((short)item[i]);
			array.CopyTo(buffer, 1 + i * 2);
		}
		byte[] array2 = ByteConverter.Int16ToBytes((short)item.GetStartValue());
		array2.CopyTo(buffer, 33);
		array2 = ByteConverter.Int16ToBytes((short)item.GetEndValue());
		array2.CopyTo(buffer, 35);
		buffer[37] = (byte)(item.GetInterval() / 250);
		buffer[38] = (byte)item.GetCount();
		buffer[39] = ByteConverter.BoolToByte(item.IsEnabled());
		array2 = ByteConverter.Int16ToBytes((short)item.GetStep());
		array2.CopyTo(buffer, 40);
		array2 = ByteConverter.ToFixedAsciiBytes(item.Name);
		if (array2 != null)
		{
			array2.CopyTo(buffer, 42);
		}
		return buffer;
	}

	/// <summary>
	/// Builds the 93-byte device config. Bytes 0–65 hold the same fields as the 66-byte layout
	/// except for a different bit 2–7 and 14–15 assignment, and bytes 66–92 add another flag byte,
	/// two settings, optional lengths and two six-byte text fields.
	/// </summary>
	public static byte[] SerializeDeviceConfigFlagged(PropertyBag config, bool withLengths, bool allFlags)
	{
		byte[] array = new byte[93];
		byte[] bytes = ByteConverter.ToFixedAsciiBytes(config.Title);
		if (bytes != null)
		{
			bytes.CopyTo(array, 0);
		}
		bytes = ByteConverter.Int32ToBytes(config.Number);
		bytes.CopyTo(array, 32);
		bytes = ByteConverter.Int32ToBytes(config.Width);
		bytes.CopyTo(array, 36);
		array[40] = (byte)config.Margin;
		array[41] = (byte)(config.Padding / 500);
		array[42] = (byte)config.Offset;
		// As in the 66-byte writer, a null or empty Caption is replaced on the passed object, and
		// the text must fit 43–52.
		if (string.IsNullOrEmpty(config.Caption))
		{
			config.Caption = string.Empty;
		}
		bytes = System.Text.Encoding.ASCII.GetBytes(config.Caption);
		if (bytes != null)
		{
			bytes.CopyTo(array, 43);
		}
		array[53] = (byte)(config.Rank / 240);
		array[54] = (byte)(config.Score / 500);
		array[55] = (byte)(config.Weight / 500);
		array[56] = (byte)config.Limit;
		System.Collections.BitArray value = new System.Collections.BitArray(16, defaultValue: false);
		ByteConverter.WriteBits(config.Index, 0, 1, ref value);
		value[1] = config.IsAuxEnabled;
		// Here bits 2–3 carry Ordinal, so IsHidden is not written, and IsExpanded through
		// IsSelectable sit one bit higher, in bits 4–7. Bits 14 and 15 add IsEditable and
		// IsLoading.
		ByteConverter.WriteBits(config.Ordinal, 2, 2, ref value);
		value[4] = config.IsExpanded;
		value[5] = config.IsChecked;
		value[6] = config.IsRequired;
		value[7] = config.IsSelectable;
		value[8] = config.IsPinned;
		value[9] = config.IsOpen;
		value[10] = config.IsMuted;
		ByteConverter.WriteBits(config.Timeout, 11, 3, ref value);
		value[14] = config.IsEditable;
		value[15] = config.IsLoading;
		bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 57);
		array[59] = (byte)(config.Delay / 5);
		bytes = ((config.Path == null) ? new byte[6] : System.Text.Encoding.ASCII.GetBytes(config.Path));
		if (bytes != null)
		{
			bytes.CopyTo(array, 60);
		}
		// Byte 66 holds focused in bit 0, the low bit of Step in bit 1 and dirty in bit 2.
		value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = config.IsFocused
		};
		ByteConverter.WriteBits(config.Step, 1, 1, ref value);
		value[2] = config.IsDirty;
		// allFlags forces bits 3, 5 and 7 on without reading IsVisible or IsLocked. Otherwise bits
		// 3 and 5 copy those values and bit 7 stays false. Bits 4 and 6 are never set.
		if (allFlags)
		{
			value[3] = true;
			value[5] = true;
			value[7] = true;
		}
		else
		{
			value[3] = config.IsVisible;
			value[5] = config.IsLocked;
		}
		bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 66);
		array[67] = (byte)config.Sequence;
		array[68] = (byte)config.Capacity;
		// Without withLengths, bytes 69–80 stay zero. With it, six two-byte values fill them in
		// this fixed order.
		if (withLengths)
		{
			bytes = ByteConverter.Int16ToBytes(config.TitleLength);
			bytes.CopyTo(array, 69);
			bytes = ByteConverter.Int16ToBytes(config.Factor);
			bytes.CopyTo(array, 71);
			bytes = ByteConverter.Int16ToBytes(config.Mode);
			bytes.CopyTo(array, 73);
			bytes = ByteConverter.Int16ToBytes(config.Stride);
			bytes.CopyTo(array, 75);
			bytes = ByteConverter.Int16ToBytes(config.AuxLength);
			bytes.CopyTo(array, 77);
			bytes = ByteConverter.Int16ToBytes(config.Gain);
			bytes.CopyTo(array, 79);
		}
		// AuxCode fills 81–86 and Description fills 87–92. Null gives six zero bytes, and text
		// over 6 bytes overruns or throws.
		bytes = ((config.AuxCode == null) ? new byte[6] : System.Text.Encoding.ASCII.GetBytes(config.AuxCode));
		if (bytes != null)
		{
			bytes.CopyTo(array, 81);
		}
		bytes = ((config.Description == null) ? new byte[6] : System.Text.Encoding.ASCII.GetBytes(config.Description));
		if (bytes != null)
		{
			bytes.CopyTo(array, 87);
		}
		return array;
	}

	/// <summary>
	/// Builds 43 bytes. It has six six-byte extra entries at 0–35, the level at 36, the Primary
	/// start and end at 37–38, and scan pairs from 39.
	/// </summary>
	public static byte[] SerializeChannelSetCompact(Descriptor channelSet, ControlFactory factory)
	{
		byte[] buffer = new byte[43];
		for (int i = 0; i < 6; i++)
		{
			// Entry i spans i*6 to i*6+5: kind, an untouched zero byte, a two-byte value, call
			// type and level.
			buffer[i * 6] = (byte)channelSet.Extras[i].GetKind();
			byte[] array = ByteConverter.Int16ToBytes((short)channelSet.Extras[i].GetValue());
			array.CopyTo(buffer, i * 6 + 2);
			buffer[i * 6 + 4] = (byte)channelSet.Extras[i].GetCallType();
			buffer[i * 6 + 5] = (byte)channelSet.Extras[i].GetLevel();
		}
		buffer[36] = (byte)(channelSet.Level / 250);
		buffer[37] = (byte)channelSet.Primary.GetStart();
		buffer[38] = (byte)channelSet.Primary.GetEnd();
		// Pairs start at 39, so only two fit in 43 bytes. Kind 4 uses the same layout with room
		// for four.
		for (int i = 0; i < factory.GetCapabilities().GetScanPairCount(); i++)
		{
			buffer[i * 2 + 39] = (byte)channelSet.PrimaryItems[i].GetStart();
			buffer[i * 2 + 40] = (byte)channelSet.PrimaryItems[i].GetEnd();
		}
		return buffer;
	}

	/// <summary>
	/// Builds seven bytes: the status level, then 48 bits. The first 24 bits again match
	/// SerializeStatusFlags.
	/// </summary>
	public static byte[] SerializeStatusFlagsCompact(PageBreak flags)
	{
		byte[] array = new byte[7];
		array[0] = (byte)flags.GetStatusLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(48);
		value[0] = flags.GetFlag00();
		value[1] = flags.GetFlag01();
		value[2] = flags.GetFlag02();
		value[3] = flags.GetFlag03();
		value[4] = flags.GetFlag04();
		value[5] = flags.GetFlag07();
		value[6] = flags.GetFlag06();
		value[7] = flags.GetFlag05();
		value[8] = flags.GetFlag08();
		value[9] = flags.GetFlag09();
		value[10] = flags.GetFlag10();
		value[11] = flags.GetFlag11();
		value[12] = flags.GetFlag12();
		value[13] = flags.GetFlag13();
		value[14] = flags.GetFlag14();
		value[15] = flags.GetFlag15();
		value[16] = flags.GetFlag16();
		value[17] = flags.GetFlag17();
		value[18] = flags.GetFlag18();
		value[19] = flags.GetFlag19();
		value[20] = flags.GetFlag20();
		value[21] = flags.GetFlag24();
		value[22] = flags.GetFlag21();
		value[23] = flags.GetFlag22();
		// Bits 24–28 take Flag25, Flag26, Flag23, Flag27 and Flag28. Bits 29–30 stay false, and
		// bits 31–42 take Flag29 through Flag40 in order, which differs from the 40-bit layout.
		value[24] = flags.GetFlag25();
		value[25] = flags.GetFlag26();
		value[26] = flags.GetFlag23();
		value[27] = flags.GetFlag27();
		value[28] = flags.GetFlag28();
		value[31] = flags.GetFlag29();
		value[32] = flags.GetFlag30();
		value[33] = flags.GetFlag31();
		value[34] = flags.GetFlag32();
		value[35] = flags.GetFlag33();
		value[36] = flags.GetFlag34();
		value[37] = flags.GetFlag35();
		value[38] = flags.GetFlag36();
		value[39] = flags.GetFlag37();
		value[40] = flags.GetFlag38();
		value[41] = flags.GetFlag39();
		value[42] = flags.GetFlag40();
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 1);
		return array;
	}

	/// <summary>
	/// Builds 29 bytes. Bytes 0–11 match SerializeClockShort, byte 12 adds paged and cache flags,
	/// and the label starts at 13.
	/// </summary>
	public static byte[] SerializeClockCompact(RecordStore store)
	{
		byte[] array = new byte[29];
		array[0] = ByteConverter.BoolToByte(store.IsEnabled());
		array[1] = ByteConverter.BoolToByte(store.IsSecondaryEnabled());
		array[2] = ByteConverter.BoolToByte(store.IsVisible());
		array[3] = (byte)store.GetBatchSize();
		array[4] = ByteConverter.BoolToByte(store.IsArchived());
		array[5] = (byte)store.GetTimeoutSeconds();
		array[6] = (byte)store.GetRepeatCount();
		array[7] = (byte)store.GetPageIndex();
		array[8] = ByteConverter.BoolToByte(store.IsRepeatEnabled());
		array[9] = (byte)store.GetCacheLimit();
		array[10] = (byte)store.GetFlushInterval();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		ByteConverter.WriteBits(store.GetMinSize(), 0, 4, ref value);
		ByteConverter.WriteBits(store.GetMaxSize(), 4, 2, ref value);
		ByteConverter.WriteBits(store.GetGrowthStep(), 6, 2, ref value);
		byte[] bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 11);
		value = new System.Collections.BitArray(8, defaultValue: false)
		{
			[0] = store.IsPaged(),
			[1] = store.IsCacheEnabled()
		};
		bytes = ByteConverter.BitArrayToBytes(value);
		bytes.CopyTo(array, 12);
		// The label is plain ASCII, written only when non-empty, and must encode to at most 16
		// bytes to fit 13–28.
		if (!string.IsNullOrEmpty(store.GetLabel()))
		{
			bytes = System.Text.Encoding.ASCII.GetBytes(store.GetLabel());
			bytes.CopyTo(array, 13);
		}
		return array;
	}

	/// <summary>
	/// Builds the 62-byte kind-2 channel block with a two-byte number. Digital data fills 12–19 and
	/// analog data 19–26, followed by a tail at 27–29 and the name from 30.
	/// </summary>
	public static byte[] SerializeChannelCompact(SignalItem channel)
	{
		byte[] buffer = new byte[62];
		byte[] array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
		array.CopyTo(buffer, 0);
		buffer[2] = (byte)channel.GetSignalType();
		array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 3);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 7);
		buffer[11] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		// The analog branch writes its flag byte at 19, its signaling byte at 20, tones at 21 and
		// 23, and the scramble code at 25–26.
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 20);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 21);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 23);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 25);
		}
		else if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
		{
			// Digital data uses the kind-0 bit layout but shifted. The contact index is one byte
			// at 15, the group list takes 16–17, byte 18 holds the color-code and text enables,
			// and byte 19 is zero.
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			ByteConverter.WriteBits(channel.GetPrivacyType(), 5, 1, ref value);
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			buffer[15] = (byte)channel.GetContactIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 16);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsColorCodeEnabled();
			value[1] = channel.IsTextMessageEnabled();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 18);
			buffer[19] = 0;
		}
		else
		{
			// Any other signal type writes the digital fields at 12–18, then the analog ones at
			// 19–26, so byte 19 carries the analog flag byte instead of zero.
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			ByteConverter.WriteBits(channel.GetPrivacyType(), 5, 1, ref value);
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			buffer[15] = (byte)channel.GetContactIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 16);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsColorCodeEnabled();
			value[1] = channel.IsTextMessageEnabled();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 18);
			value = new System.Collections.BitArray(8, defaultValue: false);
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 20);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 21);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 23);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 25);
		}
		// The common tail has the same bit layout as kind 0, placed at 27, with the timeout at 28
		// and the scan list at 29.
		value = new System.Collections.BitArray(8, defaultValue: false);
		value[0] = channel.IsActive();
		int num = ((channel.GetTimeSlot() != 0) ? 1 : 0);
		ByteConverter.WriteBits(num, 1, 1, ref value);
		value[2] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 3, 5, ref value);
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 27);
		buffer[28] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[29] = (byte)channel.GetScanListIndex();
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 30);
		}
		return buffer;
	}

	/// <summary>
	/// Builds 68 bytes. It matches the 51-byte slot map up to the mask at 33–34, then stores
	/// two-byte channel numbers and an active flag at 67.
	/// </summary>
	public static byte[] SerializeChannelMapCompact(Slot slot, ControlFactory factory)
	{
		byte[] buffer = new byte[68];
		buffer[0] = (byte)slot.GetPosition();
		byte[] array = ByteConverter.ToFixedAsciiBytes(slot.GetLabel());
		if (array != null)
		{
			array.CopyTo(buffer, 1);
		}
		System.Collections.BitArray value = new System.Collections.BitArray(16, defaultValue: false);
		for (int i = 0; i < factory.GetCapabilities().GetSlotCount(); i++)
		{
			SignalItem channel = slot.GetItems().GetChannel(i + 1);
			if (channel != null)
			{
				value[i] = true;
				// Slot i+1's number takes two bytes at 35+2i, written as i+i+35. Slot 3 therefore
				// lands at 39–40, and sixteen slots end at 66.
				array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
				Buffer.BlockCopy(array, 0, buffer, i + i + 35, 2);
			}
		}
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 33);
		buffer[67] = ByteConverter.BoolToByte(slot.GetIsActive());
		return buffer;
	}

	/// <summary>
	/// Builds the 63-byte kind-3 channel block. Digital data fills 12–20 and analog data 20–27,
	/// with the tail at 28–30 and the name from 31.
	/// </summary>
	public static byte[] SerializeChannelExtended(SignalItem channel)
	{
		byte[] buffer = new byte[63];
		byte[] array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
		array.CopyTo(buffer, 0);
		buffer[2] = (byte)channel.GetSignalType();
		array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 3);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 7);
		buffer[11] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		// The analog branch writes its flag byte at 20, its signaling byte at 21, tones at 22 and
		// 24, and the scramble code at 26–27.
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 20);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 22);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 24);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 26);
		}
		else if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			buffer[15] = (byte)channel.GetContactIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 16);
			// The digital option bits use the full 16-bit layout, including enables 0–3, at 18–19,
			// and byte 20 is set to zero.
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			value[2] = channel.IsCallConfirmEnabled();
			value[3] = channel.IsDataConfirmEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 18);
			buffer[20] = 0;
		}
		else
		{
			// Any other signal type writes the digital fields at 12–19, then the analog ones from
			// 20, so byte 20 holds the analog flag byte.
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			buffer[15] = (byte)channel.GetContactIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 16);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			value[2] = channel.IsCallConfirmEnabled();
			value[3] = channel.IsDataConfirmEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 18);
			value = new System.Collections.BitArray(8, defaultValue: false);
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 20);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 22);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 24);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 26);
		}
		// The common tail has the same bit layout as kind 0, placed at 28, with the timeout at 29
		// and the scan list at 30.
		value = new System.Collections.BitArray(8, defaultValue: false);
		value[0] = channel.IsActive();
		int num = ((channel.GetTimeSlot() != 0) ? 1 : 0);
		ByteConverter.WriteBits(num, 1, 1, ref value);
		value[2] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 3, 5, ref value);
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 28);
		buffer[29] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[30] = (byte)channel.GetScanListIndex();
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 31);
		}
		return buffer;
	}

	/// <summary>
	/// Uses the same layout as the 43-byte channel set, but the 47 bytes leave room for four scan
	/// pairs at 39–46.
	/// </summary>
	public static byte[] SerializeChannelSetExtended(Descriptor channelSet, ControlFactory factory)
	{
		byte[] buffer = new byte[47];
		for (int i = 0; i < 6; i++)
		{
			buffer[i * 6] = (byte)channelSet.Extras[i].GetKind();
			byte[] array = ByteConverter.Int16ToBytes((short)channelSet.Extras[i].GetValue());
			array.CopyTo(buffer, i * 6 + 2);
			buffer[i * 6 + 4] = (byte)channelSet.Extras[i].GetCallType();
			buffer[i * 6 + 5] = (byte)channelSet.Extras[i].GetLevel();
		}
		buffer[36] = (byte)(channelSet.Level / 250);
		buffer[37] = (byte)channelSet.Primary.GetStart();
		buffer[38] = (byte)channelSet.Primary.GetEnd();
		for (int i = 0; i < factory.GetCapabilities().GetScanPairCount(); i++)
		{
			buffer[i * 2 + 39] = (byte)channelSet.PrimaryItems[i].GetStart();
			buffer[i * 2 + 40] = (byte)channelSet.PrimaryItems[i].GetEnd();
		}
		// After filling, logs the start and end of PrimaryItems[2], so the collection needs a
		// third entry whatever the scan pair count is. The format text comes from ResolveString.
		Logger.WriteLogLine(string.Format(ObfuscatedStrings.ResolveString(-162132605), channelSet.PrimaryItems[2].GetStart(), channelSet.PrimaryItems[2].GetEnd()));
		return buffer;
	}

	/// <summary>
	/// Builds the 71-byte kind-4 channel block. It adds seven level bytes and a 16-bit tail at
	/// 35–36, with the timeout at 37, the scan list at 38 and the name from 39.
	/// </summary>
	public static byte[] SerializeChannelWide(SignalItem channel)
	{
		byte[] buffer = new byte[71];
		byte[] array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
		array.CopyTo(buffer, 0);
		buffer[2] = (byte)channel.GetSignalType();
		array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 3);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 7);
		buffer[11] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		// The analog branch writes the seven level bytes (gains, squelch open and close,
		// deviation, signaling level) to 20–26, its two flag bytes to 27–28, tones to 29 and 31,
		// and the scramble code to 33–34.
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			buffer[20] = (byte)channel.GetRxGain();
			buffer[21] = (byte)channel.GetTxGain();
			buffer[22] = (byte)channel.GetMicGain();
			buffer[23] = (byte)channel.GetSquelchOpenLevel();
			buffer[24] = (byte)channel.GetSquelchCloseLevel();
			buffer[25] = (byte)channel.GetDeviation();
			buffer[26] = (byte)channel.GetSignalingLevel();
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 27);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 28);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 29);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 31);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 33);
		}
		else if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			buffer[15] = (byte)channel.GetContactIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 16);
			// In this layout bits 2 and 3 of the option word stay false. Only the alert and
			// text-message enables and the four modes are written.
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 18);
		}
		else
		{
			// Any other signal type writes the digital fields at 12–19, then the level bytes and
			// analog fields at 20–34, at the same offsets as the Analog branch.
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			buffer[15] = (byte)channel.GetContactIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 16);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 18);
			buffer[20] = (byte)channel.GetRxGain();
			buffer[21] = (byte)channel.GetTxGain();
			buffer[22] = (byte)channel.GetMicGain();
			buffer[23] = (byte)channel.GetSquelchOpenLevel();
			buffer[24] = (byte)channel.GetSquelchCloseLevel();
			buffer[25] = (byte)channel.GetDeviation();
			buffer[26] = (byte)channel.GetSignalingLevel();
			value = new System.Collections.BitArray(8, defaultValue: false);
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 27);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 28);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 29);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 31);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 33);
		}
		// The tail grows to 16 bits. The low byte matches kind 0, and bits 8–10 add the roaming,
		// auto-scan and priority-scan flags.
		value = new System.Collections.BitArray(16, defaultValue: false);
		value[0] = channel.IsActive();
		ByteConverter.WriteBits((channel.GetTimeSlot() != 0) ? 1 : 0, 1, 1, ref value);
		value[2] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 3, 5, ref value);
		value[8] = channel.IsRoamingEnabled();
		value[9] = channel.IsAutoScanEnabled();
		value[10] = channel.IsPriorityScanEnabled();
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 35);
		buffer[37] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[38] = (byte)channel.GetScanListIndex();
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 39);
		}
		return buffer;
	}

	/// <summary>
	/// Builds the 74-byte kind-6 channel block with a two-byte contact index. Analog data fills
	/// 21–35, a 16-bit tail sits at 36–37 and an auto-scan delay at 38–39, with the name from 42.
	/// </summary>
	public static byte[] SerializeChannelWider(SignalItem channel)
	{
		byte[] buffer = new byte[74];
		byte[] array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
		array.CopyTo(buffer, 0);
		buffer[2] = (byte)channel.GetSignalType();
		array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 3);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 7);
		buffer[11] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			// The analog level bytes take 21–27, the two flag bytes 28–29, the tones 30 and 32,
			// and the scramble code 34–35.
			buffer[21] = (byte)channel.GetRxGain();
			buffer[22] = (byte)channel.GetTxGain();
			buffer[23] = (byte)channel.GetMicGain();
			buffer[24] = (byte)channel.GetSquelchOpenLevel();
			buffer[25] = (byte)channel.GetSquelchCloseLevel();
			buffer[26] = (byte)channel.GetDeviation();
			buffer[27] = (byte)channel.GetSignalingLevel();
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 28);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 29);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 30);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 32);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 34);
		}
		else if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			// The contact and group list indexes take two bytes each at 15–16 and 17–18. The
			// option word at 19–20 leaves bits 2–3 false.
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
		}
		else
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			buffer[21] = (byte)channel.GetRxGain();
			buffer[22] = (byte)channel.GetTxGain();
			buffer[23] = (byte)channel.GetMicGain();
			buffer[24] = (byte)channel.GetSquelchOpenLevel();
			buffer[25] = (byte)channel.GetSquelchCloseLevel();
			buffer[26] = (byte)channel.GetDeviation();
			buffer[27] = (byte)channel.GetSignalingLevel();
			value = new System.Collections.BitArray(8, defaultValue: false);
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 28);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 29);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 30);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 32);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 34);
		}
		// Unlike the narrower tails, TimeSlot fills bits 1–2, which moves lone worker to bit 3 and
		// leaves the lone-worker mode only four bits, 4–7.
		value = new System.Collections.BitArray(16, defaultValue: false);
		value[0] = channel.IsActive();
		int num = channel.GetTimeSlot(); // the 2-bit admit criteria (0..2) as it is
		ByteConverter.WriteBits(num, 1, 2, ref value);
		value[3] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 4, 4, ref value);
		value[8] = channel.IsRoamingEnabled();
		value[9] = channel.IsAutoScanEnabled();
		value[10] = channel.IsPriorityScanEnabled();
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 36);
		// The auto-scan delay is cast to short and stored at 38–39, ahead of the timeout at 40 and
		// the scan list at 41.
		array = ByteConverter.Int16ToBytes((short)channel.GetAutoScanDelay());
		array.CopyTo(buffer, 38);
		buffer[40] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[41] = (byte)channel.GetScanListIndex();
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 42);
		}
		return buffer;
	}

	/// <summary>
	/// Builds the 67-byte kind-7 channel block. It uses the branch offsets of the 64-byte layout
	/// (digital at 12–21, analog at 21–28) with the 16-bit tail and auto-scan delay of kind 6.
	/// </summary>
	public static byte[] SerializeChannelWidest(SignalItem channel)
	{
		byte[] buffer = new byte[67];
		byte[] array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
		array.CopyTo(buffer, 0);
		buffer[2] = (byte)channel.GetSignalType();
		array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 3);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 7);
		buffer[11] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 22);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 23);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 25);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 27);
		}
		else if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			value[2] = channel.IsCallConfirmEnabled();
			value[3] = channel.IsDataConfirmEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			// Byte 21 is zeroed here for Digital. The third branch puts the analog flag byte there
			// instead.
			buffer[21] = 0;
		}
		else
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			value[2] = channel.IsCallConfirmEnabled();
			value[3] = channel.IsDataConfirmEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			value = new System.Collections.BitArray(8, defaultValue: false);
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 22);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 23);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 25);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 27);
		}
		// The tail is at 29–30, the auto-scan delay at 31–32, the timeout in 15-second units at
		// 33, the scan list at 34 and the name from 35.
		value = new System.Collections.BitArray(16, defaultValue: false);
		value[0] = channel.IsActive();
		int num = channel.GetTimeSlot(); // the 2-bit admit criteria (0..2) as it is
		ByteConverter.WriteBits(num, 1, 2, ref value);
		value[3] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 4, 4, ref value);
		value[8] = channel.IsRoamingEnabled();
		value[9] = channel.IsAutoScanEnabled();
		value[10] = channel.IsPriorityScanEnabled();
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 29);
		array = ByteConverter.Int16ToBytes((short)channel.GetAutoScanDelay());
		array.CopyTo(buffer, 31);
		buffer[33] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[34] = (byte)channel.GetScanListIndex();
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 35);
		}
		return buffer;
	}

	/// <summary>
	/// Builds the 76-byte kind-8 channel block. Digital data fills 12–22, including an extra flag
	/// byte and an encryption byte, and analog data fills 23–37, followed by the tail at 38–39, the
	/// delay at 40–41 and the name from 44.
	/// </summary>
	public static byte[] SerializeChannelFlagged(SignalItem channel, bool flag)
	{
		byte[] buffer = new byte[76];
		byte[] array = ByteConverter.Int16ToBytes((short)channel.GetNumber());
		array.CopyTo(buffer, 0);
		buffer[2] = (byte)channel.GetSignalType();
		array = ByteConverter.Int32ToBytes((int)(channel.GetRxFrequency() * 1000000m));
		array.CopyTo(buffer, 3);
		array = ByteConverter.Int32ToBytes((int)(channel.GetTxFrequency() * 1000000m));
		array.CopyTo(buffer, 7);
		buffer[11] = (byte)channel.GetPowerLevel();
		System.Collections.BitArray value = new System.Collections.BitArray(8, defaultValue: false);
		if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Analog)
		{
			// The analog level bytes take 23–29, the flag bytes 30–31, the tones 32 and 34, and
			// the scramble code 36–37.
			buffer[23] = (byte)channel.GetRxGain();
			buffer[24] = (byte)channel.GetTxGain();
			buffer[25] = (byte)channel.GetMicGain();
			buffer[26] = (byte)channel.GetSquelchOpenLevel();
			buffer[27] = (byte)channel.GetSquelchCloseLevel();
			buffer[28] = (byte)channel.GetDeviation();
			buffer[29] = (byte)channel.GetSignalingLevel();
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 30);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 31);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 32);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 34);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 36);
		}
		else if (channel.GetSignalType() == BFDX.DP015P2.BaseClass.Datas.SignalTypes.Digital)
		{
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			value[2] = channel.IsCallConfirmEnabled();
			value[3] = channel.IsDataConfirmEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			// Bit 0 of byte 21 reflects IsContactFixed only when flag is true, and stays false
			// otherwise. Tail-tone mode takes bit 1, busy-lockout mode bits 2–4, and bits 5–7 hold
			// the group-list-fixed, privacy-key-fixed and key-required booleans.
			value = new System.Collections.BitArray(8, defaultValue: false)
			{
				[0] = (flag ? channel.IsContactFixed() : false)
			};
			ByteConverter.WriteBits(channel.GetTailToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetBusyLockoutMode(), 2, 3, ref value);
			value[5] = channel.IsGroupListFixed();
			value[6] = channel.IsPrivacyKeyFixed();
			value[7] = channel.IsKeyRequired();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			// The encryption algorithm is cast to one byte at 22, right before the analog area
			// that starts at 23.
			buffer[22] = (byte)channel.GetEncryptionAlgorithm();
		}
		else
		{
			// Any other signal type writes the digital fields without the confirm enables in bits
			// 2–3, then the extra flag byte and algorithm at 21–22, then the analog fields at
			// 23–37.
			buffer[12] = (byte)channel.GetColorCode();
			value[0] = channel.IsRxOnly();
			ByteConverter.WriteBits(channel.GetTimeSlotMode(), 1, 1, ref value);
			value[2] = channel.IsDualSlot();
			value[3] = channel.IsEmergencyEnabled();
			value[4] = channel.IsTimeoutEnabled();
			value[5] = channel.IsPrivacyEnabled();
			ByteConverter.WriteBits(channel.GetEmergencyMode(), 6, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 13);
			buffer[14] = (byte)channel.GetPrivacyKeyIndex();
			array = ByteConverter.Int16ToBytes((short)channel.GetContactIndex());
			array.CopyTo(buffer, 15);
			array = ByteConverter.Int16ToBytes((short)channel.GetGroupListIndex());
			array.CopyTo(buffer, 17);
			value = new System.Collections.BitArray(16, defaultValue: false);
			value[0] = channel.IsAlertEnabled();
			value[1] = channel.IsTextMessageEnabled();
			ByteConverter.WriteBits(channel.GetAlertMode(), 8, 2, ref value);
			ByteConverter.WriteBits(channel.GetCallConfirmMode(), 10, 2, ref value);
			ByteConverter.WriteBits(channel.GetDataConfirmMode(), 12, 2, ref value);
			ByteConverter.WriteBits(channel.GetTextMessageMode(), 14, 2, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 19);
			value = new System.Collections.BitArray(8, defaultValue: false)
			{
				[0] = (flag ? channel.IsContactFixed() : false)
			};
			ByteConverter.WriteBits(channel.GetTailToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetBusyLockoutMode(), 2, 3, ref value);
			value[5] = channel.IsGroupListFixed();
			value[6] = channel.IsPrivacyKeyFixed();
			value[7] = channel.IsKeyRequired();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 21);
			buffer[22] = (byte)channel.GetEncryptionAlgorithm();
			buffer[23] = (byte)channel.GetRxGain();
			buffer[24] = (byte)channel.GetTxGain();
			buffer[25] = (byte)channel.GetMicGain();
			buffer[26] = (byte)channel.GetSquelchOpenLevel();
			buffer[27] = (byte)channel.GetSquelchCloseLevel();
			buffer[28] = (byte)channel.GetDeviation();
			buffer[29] = (byte)channel.GetSignalingLevel();
			value = new System.Collections.BitArray(8, defaultValue: false);
			ByteConverter.WriteBits(channel.GetBandwidth(), 0, 1, ref value);
			ByteConverter.WriteBits(channel.GetToneMode(), 1, 1, ref value);
			ByteConverter.WriteBits(channel.GetScramblerMode(), 2, 2, ref value);
			ByteConverter.WriteBits(channel.GetCompanderMode(), 4, 1, ref value);
			value[5] = channel.IsBusyLockout();
			value[6] = channel.IsTailToneEnabled();
			value[7] = channel.IsRxOnly();
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 30);
			value = new System.Collections.BitArray(8, defaultValue: false);
			value[0] = channel.IsSignalingEnabled();
			ByteConverter.WriteBits(channel.GetDecodeMode(), 1, 3, ref value);
			ByteConverter.WriteBits(channel.GetEncodeMode(), 4, 3, ref value);
			array = ByteConverter.BitArrayToBytes(value);
			array.CopyTo(buffer, 31);
			array = CapabilityHandler.EncodeTone(channel.GetRxTone());
			array.CopyTo(buffer, 32);
			array = CapabilityHandler.EncodeTone(channel.GetTxTone());
			array.CopyTo(buffer, 34);
			ByteConverter.Int16ToBytes((short)channel.GetScrambleCode()).CopyTo(buffer, 36);
		}
		// The tail uses the same 16-bit layout as kinds 6 and 7, placed at 38–39, followed by the
		// auto-scan delay at 40–41, the timeout at 42 and the scan list at 43.
		value = new System.Collections.BitArray(16, defaultValue: false);
		value[0] = channel.IsActive();
		int num = channel.GetTimeSlot(); // the 2-bit admit criteria (0..2) as it is
		ByteConverter.WriteBits(num, 1, 2, ref value);
		value[3] = channel.IsLoneWorkerEnabled();
		ByteConverter.WriteBits(channel.GetLoneWorkerMode(), 4, 4, ref value);
		value[8] = channel.IsRoamingEnabled();
		value[9] = channel.IsAutoScanEnabled();
		value[10] = channel.IsPriorityScanEnabled();
		array = ByteConverter.BitArrayToBytes(value);
		array.CopyTo(buffer, 38);
		array = ByteConverter.Int16ToBytes((short)channel.GetAutoScanDelay());
		array.CopyTo(buffer, 40);
		buffer[42] = (byte)(channel.GetTimeoutSeconds() / 15);
		buffer[43] = (byte)channel.GetScanListIndex();
		array = ByteConverter.ToFixedAsciiBytes(channel.GetName());
		if (array != null)
		{
			array.CopyTo(buffer, 44);
		}
		return buffer;
	}
}
