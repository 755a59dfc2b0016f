/*
 * Decodes fixed-layout byte blocks into the program's settings objects. TryReadDeviceProfile turns
 * a 16-byte identity header into a DeviceProfile. Each Route...Record method sends a record to the
 * reader for its version byte, and returns false without touching the target when it has no reader
 * for that version. The readers index fixed byte offsets, split flag bytes with
 * ByteConverter.ReadBitArray and ReadBits, scale raw bytes into stored values, and find-or-create
 * list items by the id at the start of the record, so a repeated record updates the same item.
 * Channel-group readers add placeholder SignalItems for each member, and the channel readers later
 * swap a fully decoded SignalItem in for the placeholder with the same id; group records therefore
 * have to be read before channel records. Only TryReadDeviceProfile catches exceptions, so a block
 * shorter than its layout throws to the caller of any other method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// Holds no state of its own: every method works only on the byte array and target passed in. Calls
/// can run in any order except that channel records depend on group records read earlier.
/// </summary>
internal static class PacketDecoder
{
    /// <summary>
    /// Reads the identity header: an 8-byte ASCII serial at 0, two UInt16 words at 8 and 10, and
    /// version bytes at 12 to 15. It returns false with profile null when the serial matches no
    /// model or when any step throws, so callers only need to test the result. allowLegacy is
    /// passed straight to ProfileRegistry.FindProfile.
    /// </summary>
    public static bool TryReadDeviceProfile(byte[] data, out DeviceProfile profile, bool allowLegacy)
    {
        profile = null;
        RadioModel model = null;
        try
        {
            // ASCII decoding gives one character per byte, so the lookup key is always exactly 8
            // characters long, trailing zero bytes included.
            string sn = ASCIIEncoding.ASCII.GetString(data, 0, 8);
            model = ProfileRegistry.FindProfile(sn, allowLegacy, false);
            // A null model means the serial is not registered. profile is still null from the
            // assignment at the top of the method.
            if (model == null)
            {
                return false;
            }
            // profile is assigned before the remaining reads. That is why the catch block resets
            // it: a throw from a later step must not leave a half-filled profile in the out
            // parameter.
            profile = new DeviceProfile(model);
            ushort panelCount = ByteConverter.ReadUInt16(data, 8);
            UInt16 projectID = ByteConverter.ReadUInt16(data, 10);
            // The two header words go to IntRange in this order, panel count first and project id
            // second.
            profile.SetTransport(new IntRange(panelCount, projectID));
            if (model.VocoderKeyType != (KeyType)255 || model.UpdateFrimwareVersion)
            {
                profile.SetFirmwareVersion(new Version(data[12], data[13], data[14], data[15]));
            }
            else
            {
                profile.SetFirmwareVersion(new Version(data[12], data[13], data[14]));
            }
            // Only supported models get a command definition, looked up by the same serial and by
            // whether the model has an alternate. Unsupported models get an explicit null command.
            if (model.IsSupported())
            {
                profile.SetCommand(ProfileRegistry.CommandFor(sn, model.HasAlternate()));
            }
            else
            {
                profile.SetCommand((FunctionDefinition)null);
            }
            return true;
        }
        catch
        {
            // The bare catch turns any exception into a false result, including an index error
            // from a header shorter than 16 bytes.
            profile = null;
            return false;
        }
    }

    // the names the project file (ProgramCodec) and the USB link (UsbSecureChannel) read the 16-byte identity by
    public static bool ReadSession(byte[] data, out DeviceProfile profile, bool allowLegacy)
    {
        return TryReadDeviceProfile(data, out profile, allowLegacy);
    }

    /// <summary>
    /// Behaves exactly like ReadSession: both forward to TryReadDeviceProfile with no extra checks.
    /// </summary>
    public static bool TryReadProfile(byte[] data, out DeviceProfile profile, bool allowLegacy)
    {
        return TryReadDeviceProfile(data, out profile, allowLegacy);
    }

    /// <summary>
    /// Version 0 selects the basic identity layout and version 2 the longer flagged layout. Version
    /// 1 and every other value return false without touching target. forceFlags is only used by the
    /// version 2 reader.
    /// </summary>
    public static bool RouteIdentityRecord(byte version, byte[] data, PropertyBag target, bool forceFlags)
    {
        if (version == 0)
        {
            return ReadDeviceIdentity(data, target);
        }
        else if (version == 2)
        {
            return ReadDeviceIdentityFlagged(data, target, forceFlags);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Versions 0, 1, 2 and 4 map to four call-table layouts that differ in record width and in how
    /// many value pairs follow. Version 3 and every other value return false.
    /// </summary>
    public static bool RouteCallRecord(byte version, byte[] data, Descriptor target)
    {
        if (version == 0)
        {
            return ReadCallTable(data, target);
        }
        else if (version == 1)
        {
            return ReadCallTableAlt(data, target);
        }
        else if (version == 2)
        {
            return ReadCallTableExt(data, target);
        }
        else if (version == 4)
        {
            return ReadCallTableLegacy(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Like every single-version router here, any nonzero version returns false, so the caller can
    /// tell an unknown layout apart from a decoded one.
    /// </summary>
    public static bool RouteTextRecord(byte version, byte[] data, SlotTable target)
    {
        if (version == 0)
        {
            return ReadTextField(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// The flag record carries a single bit. A version other than 0 leaves the holder unchanged.
    /// </summary>
    public static bool RouteFlagRecord(byte version, byte[] data, FlagHolder target)
    {
        if (version == 0)
        {
            return ReadFlagBits(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Version 0 is the only key layout. Its key length comes from the target list rather than from
    /// the record.
    /// </summary>
    public static bool RouteKeyRecord(byte version, byte[] data, ItemList target)
    {
        if (version == 0)
        {
            return ReadKeyEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Versions 0, 1 and 2 read 3, 5 and 6 bytes of option bits after the mode byte. Each version
    /// keeps the bit mapping of the one before and adds options after it.
    /// </summary>
    public static bool RouteSettingsRecord(byte version, byte[] data, PageBreak target)
    {
        if (version == 0)
        {
            return ReadSettingsBits(data, target);
        }
        else if (version == 1)
        {
            return ReadSettingsBitsAlt(data, target);
        }
        else if (version == 2)
        {
            return ReadSettingsBitsExt(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// The version is logged before dispatch, so an unsupported version still writes a log line
    /// even though the method then returns false.
    /// </summary>
    public static bool RouteDeviceRecord(byte version, byte[] data, RecordStore target)
    {
        Logger.WriteLogLine(string.Format(ObfuscatedStrings.ResolveString(-162132974), version));

        if (version == 0)
        {
            return ReadDeviceEntry(data, target);
        }
        else if (version == 1)
        {
            return ReadDeviceEntryLegacy(data, target);
        }
        else if (version == 2)
        {
            return ReadDeviceEntryV2(data, target);
        }
        return false;
    }
    /// <summary>
    /// Feeds the same RecordStore as RouteDeviceRecord: this router upserts per-slot items, while
    /// RouteDeviceRecord sets store-wide fields.
    /// </summary>
    public static bool RouteDeviceSlotRecord(byte version, byte[] data, RecordStore target)
    {
        if (version == 0)
        {
            return ReadDeviceSlot(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Version 1 differs from version 0 by a two-byte weight, which moves every later field one
    /// byte to the right.
    /// </summary>
    public static bool RouteDeviceExtRecord(byte version, byte[] data, RecordStore target)
    {
        if (version == 0)
        {
            return ReadDeviceExtension(data, target);
        }
        else if (version == 1)
        {
            return ReadDeviceExtensionV2(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// signalType decides inside ReadSignalEntry whether the id takes one byte or two, so the same
    /// version-0 record is read differently per type.
    /// </summary>
    public static bool RouteSignalRecord(byte version, byte[] data, SignalTypes signalType, SignalCatalog catalog)
    {
        if (version == 0)
        {
            return ReadSignalEntry(data, signalType, catalog);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Version 1 widens the group id from one byte to two. Members, the count and the name all move
    /// one byte later.
    /// </summary>
    public static bool RouteGroupRecord(byte version, byte[] data, NamedEntryCollection target)
    {
        if (version == 0)
        {
            return ReadGroupEntry(data, target);
        }
        else if (version == 1)
        {
            return ReadGroupEntryAlt(data, target);
        }
        else
        {
            return false;
        }
    }  
    /// <summary>
    /// These versions read channel-group records, which add placeholder members. The channel
    /// records that replace those placeholders come through RouteSignalTableRecordAlt. Version 2
    /// uses two-byte member ids.
    /// </summary>
    public static bool RouteSignalTableRecord(byte version, byte[] data, SignalGroupCollection target)
    {
        if (version == 0)
        {
            return ReadSignalTable(data, target);
        }
        else if (version == 1)
        {
            return ReadSignalTableExt(data, target);
        }
        else if (version == 2)
        {
            return ReadSignalTableV3(data, target);
        }
        else
        {
            return false;
        }
    }    
    /// <summary>
    /// Versions 0, 2, 3, 4, 6, 7 and 8 each have their own channel layout. Versions 1 and 5 return
    /// false, as does anything above 8. Each reader replaces a placeholder created earlier by the
    /// group readers.
    /// </summary>
    public static bool RouteSignalTableRecordAlt(byte version, byte[] data, SignalGroupCollection target)
    {
        if (version == 0)
        {
            return ReadSignalTableAlt(data, target);
        }
        else if (version == 2)
        {
            return ReadSignalTableV2(data, target);
        }
        else if (version == 3)
        {
            return ReadSignalTableV4(data, target);
        }
        else if (version == 4)
        {
            return ReadSignalTableV5(data, target);
        }
        else if (version == 6)
        {
            return ReadSignalTableV6(data, target);
        }
        else if (version == 7)
        {
            return ReadSignalTableV7(data, target);
        }
        else if (version == 8)
        {
            return ReadSignalTableV8(data, target);
        }
        else
        {
            return false;
        }
    }    
    public static bool RouteLevelRecord(byte version, byte[] data, GaugeInfo target)
    {
        if (version == 0)
        {
            return ReadLevelEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Version 1 of the scene record uses two-byte member ids, which moves every trailing field.
    /// </summary>
    public static bool RouteSceneRecord(byte version, byte[] data, NumberedItemCollection3 target)
    {
        if (version == 0)
        {
            return ReadSceneEntry(data, target);
        }
        else if (version == 1)
        {
            return ReadSceneEntryAlt(data, target);
        }
        else
        {
            return false;
        }
    }   
 
    public static bool RouteLightRecord(byte version, byte[] data, ClockPreferences target)
    {
        if (version == 0)
        {
            return ReadLightEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// A two-byte record: a flag and a level. Any other version is rejected.
    /// </summary>
    public static bool RouteChannelRecord(byte version, byte[] data, StateHolder target)
    {
        if (version == 0)
        {
            return ReadChannelEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteZoneRecord(byte version, byte[] data, RangeEntryCollection target)
    {
        if (version == 0)
        {
            return ReadZoneEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteThermostatRecord(byte version, byte[] data, NamedItemCollection target)
    {
        if (version == 0)
        {
            return ReadThermostatEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Event records upsert a tier entry keyed by their first byte.
    /// </summary>
    public static bool RouteEventRecord(byte version, byte[] data, EntryList target)
    {
        if (version == 0)
        {
            return ReadEventEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteTimerRecord(byte version, byte[] data, NumberedRecordList target)
    {
        if (version == 0)
        {
            return ReadTimerEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Alarm records write straight onto a single policy object rather than a list.
    /// </summary>
    public static bool RouteAlarmRecord(byte version, byte[] data, RetryPolicy target)
    {
        if (version == 0)
        {
            return ReadAlarmEntry(data, target);
        }
        else
        {
            return false;
        }
    } 
    public static bool RouteCurtainRecord(byte version, byte[] data, BoundedItemList target)
    {
        if (version == 0)
        {
            return ReadCurtainEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteMotionRecord(byte version, byte[] data, NumberedItemList target)
    {
        if (version == 0)
        {
            return ReadMotionEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteHvacRecord(byte version, byte[] data, NumberedItemCollection2 target)
    {
        if (version == 0)
        {
            return ReadHvacEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteSensorRecord(byte version, byte[] data, RecordCollection target)
    {
        if (version == 0)
        {
            return ReadSensorEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteMeterRecord(byte version, byte[] data, ItemSequence target)
    {
        if (version == 0)
        {
            return ReadMeterEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
 
    public static bool RouteLabelRecord(byte version, byte[] data, NamedItemList target)
    {
        if (version == 0)
        {
            return ReadLabelEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
    
    public static bool RouteRoomRecord(byte version, byte[] data, NumberedItemList2 target)
    {
        if (version == 0)
        {
            return ReadRoomEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteAreaRecord(byte version, byte[] data, CacheSettings target)
    {
        if (version == 0)
        {
            return ReadAreaEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteMediaRecord(byte version, byte[] data, NumberedCollection target)
    {
        if (version == 0)
        {
            return ReadMediaEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
    public static bool RouteRelayRecord(byte version, byte[] data, RecordList target)
    {
        if (version == 0)
        {
            return ReadRelayEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
    public static bool RouteOutputRecord(byte version, byte[] data, NumberedItemList3 target)
    {
        if (version == 0)
        {
            return ReadOutputEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
    public static bool RouteInputRecord(byte version, byte[] data, RecordList2 target)
    {
        if (version == 0)
        {
            return ReadInputEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteAudioRecord(byte version, byte[] data, NumberedItemCollection target)
    {
        if (version == 0)
        {
            return ReadAudioEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteVideoRecord(byte version, byte[] data, BoundedCollection target)
    {
        if (version == 0)
        {
            return ReadVideoEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteModuleRecord(byte version, byte[] data, ItemCollection target)
    {
        if (version == 0)
        {
            return ReadModuleEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
    public static bool RouteProfileRecord(byte version, byte[] data, CacheLimits target)
    {
        if (version == 0)
        {
            return ReadProfileEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteMacroRecord(byte version, byte[] data, FeatureState target)
    {
        if (version == 0)
        {
            return ReadMacroEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteScheduleRecord(byte version, byte[] data, LimitSettings2 target)
    {
        if (version == 0)
        {
            return ReadScheduleEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteHolidayRecord(byte version, byte[] data, ConnectionOptions target)
    {
        if (version == 0)
        {
            return ReadHolidayEntry(data, target);
        }
        else
        {
            return false;
        }
    }        
 
    public static bool RouteCounterRecord(byte version, byte[] data, ChannelCollection target)
    {
        if (version == 0)
        {
            return ReadCounterEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
    public static bool RouteDoorRecord(byte version, byte[] data, MeasureRecord target)
    {
        if (version == 0)
        {
            return ReadDoorEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteLockRecord(byte version, byte[] data, DisplayOptions target)
    {
        if (version == 0)
        {
            return ReadLockEntry(data, target);
        }
        else
        {
            return false;
        }
    }
    public static bool RouteNetworkRecord(byte version, byte[] data, EntryList2 target)
    {
        if (version == 0)
        {
            return ReadNetworkEntry(data, target);
        }
        else
        {
            return false;
        }
    }    
 
    public static bool RouteCameraRecord(byte version, byte[] data, TransmitInfo target)
    {
        if (version == 0)
        {
            return ReadCameraEntry(data, target);
        }
        else
        {
            return false;
        }
    }    


    //解析基本设置
    public static bool ReadDeviceIdentity(byte[] data, PropertyBag target)
    {
        // Layout: a 32-byte name at 0, two Int32 values at 32 and 36, single bytes from 40 to 56,
        // a 16-bit flag word at 57, a delay byte at 59 and a 6-byte ASCII path at 60, so the block
        // needs at least 66 bytes. Scaled bytes are multiplied by 500, 240 or 5: a byte of 3 at
        // offset 41 gives Padding 1500.
        target.DeviceName = ByteConverter.BytesToString(data, 0, 32);
        target.SerialNumber = ByteConverter.ReadInt32(data, 32);
        target.Width = ByteConverter.ReadInt32(data, 36);
        target.Margin = data[40];
        target.Padding = data[41] * 500;
        target.Offset = data[42];
        target.Caption = ASCIIEncoding.ASCII.GetString(data, 43, 10);
        target.Rank = data[53] * 240;
        target.Score = data[54] * 500;
        target.Weight = data[55] * 500;
        target.Limit = data[56];

        // Two bytes give bits 0 to 15. Bit 0 holds Index, bits 1 to 6 and 8 to 10 are single
        // flags, and bits 11 to 13 make a three-bit Timeout. Bits 7, 14 and 15 are not read in
        // this layout.
        BitArray ba = ByteConverter.ReadBitArray(data, 57, 2);
        target.Index = ByteConverter.ReadBits(ba, 0, 1);
        target.IsShared = ba[1];
        target.IsHidden = ba[2];
        target.IsExpanded = ba[3];
        target.IsChecked = ba[4];
        target.IsRequired = ba[5];
        target.IsSelectable = ba[6];
        target.IsPinned = ba[8];
        target.IsOpen = ba[9];
        target.IsMuted = ba[10];
        target.Timeout = ByteConverter.ReadBits(ba, 11, 3);
        // The delay byte counts steps of 5, so 12 gives 60.
        target.Delay = data[59] * 5;
        byte[] ccc = new byte[6];
        Buffer.BlockCopy(data, 60, ccc, 0, 6);
        // Bytes are never negative, so the sum is zero only when all six bytes are zero. That case
        // stores a null Path instead of a string of six NUL characters.
        Int32 sum = ccc[0] + ccc[1] + ccc[2] + ccc[3] + ccc[4] + ccc[5];

        if (sum == 0)
        {
            target.Path = null;
        }
        else
        {
            target.Path = ASCIIEncoding.ASCII.GetString(ccc);
        }

        return true;
    }

    //解析类型设置
    public static bool ReadCallTable(byte[] data, Descriptor target)
    {
        // Six 4-byte one-touch records fill bytes 0 to 23. Each has a UInt16 contact id, then a
        // call type byte and a message index byte. Record 2 uses bytes 8-9, 10 and 11.
        for (int i = 0; i < 6; i++)
        {
            target.GetExtras()[i].SetContactId(ByteConverter.ReadUInt16(data, i * 4));

            target.GetExtras()[i].SetCallType((OneTouchCallTypes)data[i * 4 + 2]);

            target.GetExtras()[i].SetMessageIndex(data[i * 4 + 3]);
        }

        // The level byte counts steps of 250, so 4 gives 1000.
        target.Level = data[24] * 250;

        // The two value pairs follow at 25-26 and 27-28, so this layout needs at least 29 bytes.
        for (int i = 0; i < 2; i++)
        {
            target.GetPrimaryItems()[i].SetFirstValue(data[i * 2 + 25]);
            target.GetPrimaryItems()[i].SetSecondValue(data[i * 2 + 26]);
        }

        return true;
    }
    /// <summary>
    /// Byte 0 selects the cell. An unknown cell returns false without reading the text. A found
    /// cell takes 280 bytes from offset 1, so the record spans 281 bytes.
    /// </summary>
    public static bool ReadTextField(byte[] data, SlotTable target)
    {
        ListEntry item = target.GetCell(data[0]);

        if (item != null)
        {
            item.Text = ByteConverter.BytesToString(data, 1, 280);

            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Only bit 0 of the first byte is used. The other seven bits are not read.
    /// </summary>
    public static bool ReadFlagBits(byte[] data, FlagHolder target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 1);

        target.SetFlag(ba[0]);

        return true;
    }

    /// <summary>
    /// Records are keyed by the id in byte 1, not by the order byte in byte 0. An existing item
    /// keeps its OrderID; only its key, name and mask flag are refreshed.
    /// </summary>
    public static bool ReadKeyEntry(byte[] data, ItemList target)
    {
        KeyedItem item = target.FindById(data[1]);

        if (item == null)
        {
            // The new item is sized from the target's maximum key length. The same length decides
            // how many key bytes follow byte 2.
            item = new KeyedItem(target.GetMaxLength());

            item.OrderID = data[0];

            item.ID = data[1];

            target.Add(item);
        }

        item.Key = ASCIIEncoding.ASCII.GetString(data, 2, target.GetMaxLength());
        // The name starts right after the key. With a maximum length of 16 it sits at bytes 18 to
        // 49.
        int offset = 2 + target.GetMaxLength();
        item.Name = ByteConverter.BytesToString(data, offset, 32);
        // ShowMask is set on every decoded entry, whether it was new or already in the list.
        item.ShowMask = true;

        return true;
    }

    /// <summary>
    /// Byte 0 is the mode. Bytes 1 to 3 give 24 option bits.
    /// </summary>
    public static bool ReadSettingsBits(byte[] data, PageBreak target)
    {
        target.SetMode(data[0]);

        BitArray ba = ByteConverter.ReadBitArray(data, 1, 3);

        // Option numbers do not follow bit order everywhere: bit 5 sets Option08, bit 7 sets
        // Option06, and bits 21 to 23 set Option25, Option22 and Option23. Moving a call changes
        // which setting a bit drives. The Alt and Ext readers repeat this mapping unchanged for
        // bits 0 to 23.
        target.SetOption01(ba[0]);
        target.SetOption02(ba[1]);
        target.SetOption03(ba[2]);
        target.SetOption04(ba[3]);
        target.SetOption05(ba[4]);
        target.SetOption08(ba[5]);
        target.SetOption07(ba[6]);
        target.SetOption06(ba[7]);
        target.SetOption09(ba[8]);
        target.SetOption10(ba[9]);
        target.SetOption11(ba[10]);
        target.SetOption12(ba[11]);
        target.SetOption13(ba[12]);
        target.SetOption14(ba[13]);
        target.SetOption15(ba[14]);
        target.SetOption16(ba[15]);
        target.SetOption17(ba[16]);
        target.SetOption18(ba[17]);
        target.SetOption19(ba[18]);
        target.SetOption20(ba[19]);
        target.SetOption21(ba[20]);
        target.SetOption25(ba[21]);
        target.SetOption22(ba[22]);
        target.SetOption23(ba[23]);

        return true;
    }

    /// <summary>
    /// Store-wide settings only: three flag bytes converted by ByteToBool and one count byte.
    /// Versions 1 and 2 extend this same prefix.
    /// </summary>
    public static bool ReadDeviceEntry(byte[] data, RecordStore target)
    {
        target.SetAutoSave(ByteConverter.ByteToBool(data[0]));
        target.SetLocked(ByteConverter.ByteToBool(data[1]));
        target.SetVisible(ByteConverter.ByteToBool(data[2]));
        target.SetBatchSize(data[3]);

        return true;
    }
    
    /// <summary>
    /// Byte 0 is the slot id. A missing slot is created and added before its fields are set, so
    /// repeated records for one id overwrite a single item.
    /// </summary>
    public static bool ReadDeviceSlot(byte[] data, RecordStore target)
    {
        Int32 id = data[0];
        RecordItem item = target.FindRecordById(id);

        if (item == null)
        {
            item = new RecordItem();
            item.ID = id;
            // The result of TryAddRecord is not checked. The local item is filled in either way.
            target.TryAddRecord(item);
        }
        
        item.SetRetryCount(data[1]);
        item.SetTimeoutSeconds(data[2]);
        item.SetBatchSize(data[3]);
        // Bytes 4 and 5 form one UInt16, so the next single-byte field is at 6.
        item.SetCacheLimit(ByteConverter.ReadUInt16(data, 4));
        item.SetMaxRetries(data[6]);
        item.SetVerbose(ByteConverter.ByteToBool(data[7]));

        item.SetPageSize(data[8]);
        item.SetReadTimeout(data[9]);
        item.SetWriteBuffer(data[10]);
        item.SetMinWidth(data[11]);

        item.SetMaxEntries(data[12]);
        item.SetMaxDepth(data[13]);
        item.SetEnabled(ByteConverter.ByteToBool(data[14]));
        item.SetMaxItems(data[15]);

        // The 33-byte name covers 16 to 48. Two more bytes follow at 49 and 50, so the record
        // needs 51 bytes.
        item.Name = ByteConverter.BytesToString(data, 16, 33);

        item.SetWindowSize(data[49]);
        item.SetLocked(ByteConverter.ByteToBool(data[50]));

        return true;
    }
    
    /// <summary>
    /// Same upsert pattern as ReadDeviceSlot, but against the store's second list, keyed by byte 0.
    /// </summary>
    public static bool ReadDeviceExtension(byte[] data, RecordStore target)
    {
        Int32 id = data[0];
        Record2 item = target.FindEntryById(id);

        if (item == null)
        {
            item = new Record2();
            item.ID = id;
            target.TryAddEntry(item);
        }
        
        item.SetHits(data[1]);
        item.SetPriority(data[2]);
        item.SetWeight(data[3]);
        item.SetLevel(data[4]);
        Int32 tmep = data[5];
        // A raw 255 is stored as 15 and any other value passes through unchanged: 7 stays 7, and
        // 255 becomes 15.
        if (tmep == 255)
        {
            tmep = 15;
        }
        item.SetRetries(tmep);
        item.SetDelay(data[6]);


        // The name covers bytes 7 to 38, so the record needs 39 bytes.
        item.Name = ByteConverter.BytesToString(data, 7, 32);

        return true;
    }
    
    /// <summary>
    /// For the analog type the id is byte 0 and the name starts at 1. Any other type reads a
    /// two-byte id and starts the name at 2. In both cases the fields after the name are at the
    /// same offsets, from 34 onward.
    /// </summary>
    public static bool ReadSignalEntry(byte[] data, SignalTypes signalType, SignalCatalog catalog)
    {
        int id;
        if (signalType == SignalTypes.Analog)
        {
            id = data[0];
        }
        else
        {
            id = ByteConverter.ReadUInt16(data, 0);
        }
        ChannelInfo item = catalog.FindById(signalType, id);
        
        if (item == null)
        {
            // New channels are created as group-call entries. The call type is overwritten from
            // byte 37 further down in either branch.
            item = catalog.CreateSignal(signalType, CallTypes.Group);
            item.ID = id;
            catalog.TryAddSignal(item);
        }

        if (signalType == SignalTypes.Analog)
        {
            item.Name = ByteConverter.BytesToString(data, 1, 32);
            // The analog path keeps a UInt16 at 34-35 and a sort key at 36. Byte 33 is not read.
            item.SetEncodedValue(ByteConverter.ReadUInt16(data, 34));
            item.SetSortKey(data[36]);
            item.SetCallType((CallTypes)data[37]);
            item.SetPriority(data[38]);
        }
        else
        {
            item.Name = ByteConverter.BytesToString(data, 2, 32);            
            // The non-analog value is a three-byte integer over 34 to 36, the same bytes analog
            // uses for its value and sort key, so this path reads no sort key.
            item.SetEncodedValue(ByteConverter.ReadIntVariable(data, 34, 3));
            item.SetCallType((CallTypes)data[37]);
            item.SetPriority(data[38]);
        }

        return true;
    }
    
    /// <summary>
    /// Byte 0 is the group id and byte 33 the member count. Members are UInt16 words from byte 1,
    /// and the name sits at 34 to 65.
    /// </summary>
    public static bool ReadGroupEntry(byte[] data, NamedEntryCollection target)
    {
        Int32 id = data[0];
        Column item = target.FindById(id);

        if (item == null)
        {
            item = new Column();
            item.ID = id;
            target.TryAdd(item);
        }
        item.Name = ByteConverter.BytesToString(data, 34, 32);

        // The loop stops at whichever limit comes first, the target's base value or the count. A
        // count of 3 reads the words at 1, 3 and 5. Sixteen words fill bytes 1 to 32.
        for (int i = 0; i < target.GetBaseValue() && i < data[33]; i++)
        {
            Int32 id_in = ByteConverter.ReadUInt16(data, 1 + i * 2);
            if (id_in != ChannelInfo.GetEmptyId())
            {
                item.AddValue(id_in);
            }
            else
            {
                // An empty id aborts with false. The name and any members read before it stay
                // stored on the item, which is already in the target.
                return false;
            }
        }

        return true;
    }
    
    /// <summary>
    /// Decodes one channel group. Byte 0 is its position, 32 label bytes follow, bytes 33-34 are a
    /// member mask, and bytes 35 to 50 hold one member id per mask bit.
    /// </summary>
    public static bool ReadSignalTable(byte[] data, SignalGroupCollection target)
    {
        Int32 id = data[0];
        Slot item = target.GetGroup(id);

        if (item == null)
        {
            item = new Slot();
            item.SetPosition(id);
            target.Add(item);
        }        
        item.SetLabel(ByteConverter.BytesToString(data, 1, 32));

        Byte id_in;

        SignalItem item_in;

        // Bit i of the mask says whether member byte 35+i is in use. The ids under cleared bits
        // are read but never used.
        BitArray ba = ByteConverter.ReadBitArray(data, 33, 2);

        for (int i = 0;i<16;i++)
        {
            id_in = data[i + 35];

            if(ba[i])
            {
                // A member not yet known in the target gets a placeholder that holds only its id
                // and its 1-based slot: mask bit 3 gives slot 4. The channel readers later replace
                // it with the full settings.
                item_in = target.GetSignalAt(id_in);
                if (item_in == null)
                {
                    item_in = new SignalItem();
                    item_in.SetId(id_in);
                    item_in.SetSlotIndex(i + 1);
                    item.GetItems().Add(item_in);
                }
                else
                {
                    // An id the target already knows is accepted only if it belongs to this group.
                    // An id owned by a different group aborts with false, and the members added so
                    // far stay in place.
                    if (!item.GetItems().Contains(id_in))
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }    
    /// <summary>
    /// Decodes one channel in layout version 0 into a fresh SignalItem, then puts it in place of
    /// the placeholder with the same id in the first group that holds that id. If no group holds
    /// the id, the decoded item is dropped and the method still returns true.
    /// </summary>
    public static bool ReadSignalTableAlt(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();

        BitArray ba;

        Int32 key_in = data[0];

        sig.SetId(key_in);

        // Only a type byte of exactly 1 gives type 1. Every other value, 2 included, becomes type
        // 0.
        sig.SetSignalType((SignalTypes)(data[1] == 1 ? 1 : 0));
        // Frequencies are Int32 values divided by 1,000,000 as decimals, so 146520000 becomes
        // exactly 146.52 with no binary rounding.
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 2) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 6) / 1000000);
        sig.SetPowerLevel(data[10]);

        // Bytes 11 to 18 are shared between types. Analog reads a flag byte at 11, an emphasis
        // byte at 12, two 2-byte tones at 13 and 15 and a scramble word at 17-18. Other types read
        // color code, flags, key, contact, group list and a second flag byte from the same range.
        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            ba = ByteConverter.ReadBitArray(data, 11, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            // Bits 2 and 3 are read together as one field, so four values are possible.
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);
            sig.SetEmphasis(ByteConverter.ByteToBool(data[12]));
            sig.SetRxTone(CapabilityHandler.ReadTone(data,13));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,15));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,17));
        }
        else
        {
            sig.SetColorCode(data[11]);

            ba = ByteConverter.ReadBitArray(data, 12, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetVoiceCodec(ByteConverter.ReadBits(ba, 5, 1));
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[13]);
            // In this layout the contact id is a single byte, and the group list word takes 15-16.
            sig.SetContactId(data[14]);
            sig.SetGroupListId(ByteConverter.ReadUInt16(data, 15));
            ba = ByteConverter.ReadBitArray(data, 17, 1);
            sig.SetDualSlot(ba[0]);
            sig.SetMessageEnabled(ba[1]);
        }

        // Fields from byte 19 apply to every type: a flag byte, a timeout byte, a repeater slot
        // byte and a 32-byte name at 22 to 53.
        ba = ByteConverter.ReadBitArray(data, 19, 1);

        sig.SetScanEnabled(ba[0]);
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 1));
        sig.SetRxOnly(ba[2]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 3, 5));
        // The timeout byte counts steps of 15, so 4 gives 60.
        sig.SetTimeoutTimer(data[20] * 15);
        sig.SetRepeaterSlot(data[21]);
        sig.SetName(ByteConverter.BytesToString(data,22,32));

        // Only the first group whose items contain the id is updated. The new item inherits the
        // placeholder's slot index, so its position within the group does not change.
        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());

                group.GetItems().Replace(existing, sig);

                break;
            }
        }

        return true;
    }

    public static bool ReadLevelEntry(byte[] data, GaugeInfo target)
    {
        // The interval byte counts steps of 500, so 3 gives 1500.
        target.SetInterval(data[0] * 500);
        target.SetEnabled(ByteConverter.ByteToBool(data[1]));

        return true;
    }
    /// <summary>
    /// Byte 0 is the scene id and byte 20 the member count. Members are single bytes from 1, and
    /// the first must be the default id or the record is rejected with false.
    /// </summary>
    public static bool ReadSceneEntry(byte[] data, NumberedItemCollection3 target)
    {
        Int32 id = data[0];
        ChannelItem item = target.FindById(id);

        if (item == null)
        {
            item = new ChannelItem();
            item.ID = id;
            target.TryAdd(item);
        }

        if (data[1] == SignalItem.GetDefaultId())
        {
            item.AddMember(SignalItem.GetDefaultId());
        }
        else
        {
            return false;
        }

        // Starting at i = 1 skips the default member already added. A count of 4 reads bytes 2, 3
        // and 4. At most 15 further members are read, from bytes 2 to 16.
        for (int i = 1; i < 16 && i < data[20]; i++)
        {
            Int32 id_in = data[1 + i];
            if (id_in != SignalItem.GetNoneId())
            {
                item.AddMember(id_in);
            }
            else
            {
                // A none id aborts with false after the item was already added to the target, so a
                // rejected record can leave a partly filled item behind.
                return false;
            }
        }

        // These trailing fields at 17 to 22 are set only when every member was accepted. The name
        // follows at 23 to 54.
        item.SetPriorityChannel(data[17]);
        item.SetScanMode(data[18]);
        // The hang time byte counts steps of 250, so 2 gives 500.
        item.SetHangTime(data[19] * 250);
        item.SetTalkback(ByteConverter.ByteToBool(data[21]));
        item.SetRevertChannel(data[22]);

        item.Name = ByteConverter.BytesToString(data, 23, 32);

        return true;
    }
   
    /// <summary>
    /// Four bytes become 32 bits. Only bits 16 to 23 and 25 to 26 are read; bits 0 to 15 and 24 are
    /// not.
    /// </summary>
    public static bool ReadLightEntry(byte[] data, ClockPreferences target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 4);

        // Bits 16 to 23 together form one 8-bit time-zone field, which is the whole third byte.
        target.SetTimeZone(ByteConverter.ReadBits(ba, 16, 8));

        // Display mode: bit 25 clear gives 0, bit 25 set with bit 26 clear gives 1, and both set
        // gives 2. Bit 26 on its own is ignored.
        if (ba[25])
        {
            if (ba[26])
            {
                target.SetDisplayMode(2);
            }
            else
            {
                target.SetDisplayMode(1);
            }
        }
        else
        {
            target.SetDisplayMode(0);
        }

        // The sync interval is the Int32 at 4 to 7, just after the bit block, so hour and minute
        // follow at 8 and 9.
        target.SetSyncInterval(ByteConverter.ReadInt32(data, 4));
        target.SetHour(data[8]);
        target.SetMinute(data[9]);
        // ASCII decoding gives exactly 25 characters, trailing zero bytes included.
        target.SetLabel(ASCIIEncoding.ASCII.GetString(data, 10, 25));

        return true;
    }
    public static bool ReadChannelEntry(byte[] data, StateHolder target)
    {
        target.SetFlag(ByteConverter.ByteToBool(data[0]));
        target.SetLevel(data[1]);

        return true;
    }
    /// <summary>
    /// Zone layout: byte 0 id, byte 1 member count, byte 2 priority, members as UInt16 words from
    /// byte 3, and the name at 35 to 66.
    /// </summary>
    public static bool ReadZoneEntry(byte[] data, RangeEntryCollection target)
    {
        Int32 id = data[0];
        Entry item = target.FindById(id);

        if (item == null)
        {
            item = new Entry();
            item.ID = id;
            target.TryAdd(item);
        }

        item.Name = ByteConverter.BytesToString(data, 35, 32);

        // A byte is never negative, so this stores the negated raw value: 5 becomes -5 and 0 stays
        // 0.
        item.SetPriority(-1 * Math.Abs((Int16)data[2]));
        id = ByteConverter.ReadUInt16(data,3);

        // The first word, at 3-4, must equal the default id. Otherwise the record is rejected
        // after its name and priority were already set.
        if (id == SignalItem.GetDefaultId())
        {
            item.AddId(SignalItem.GetDefaultId());
        }
        else
        {
            return false;
        }

        // A count of 3 reads the words at 5 and 7. Sixteen words span bytes 3 to 34, ending just
        // before the name.
        for (int i = 1; i < 16 && i < data[1]; i++)
        {
            id = ByteConverter.ReadUInt16(data, i * 2 + 3);
            if (id != SignalItem.GetNoneId())
            {
                item.AddId(id);
            }
            else
            {
                return false;
            }
        }

        return true;
    }
    /// <summary>
    /// Byte 0 keys the item, which is found or created and added first. Bytes 4 to 7 and 48 are
    /// tenths, so 25 becomes 2.5.
    /// </summary>
    public static bool ReadThermostatEntry(byte[] data, NamedItemCollection target)
    {
        Int32 id = data[0];
        Order item = target.FindById(id);

        if (item == null)
        {
            item = new Order();
            item.Quantity(id);
            target.TryAdd(item);
        }

        item.UnitPrice((decimal)data[4] / 10);
        item.TaxRate((decimal)data[5] / 10);
        item.DiscountRate((decimal)data[6] / 10);
        item.ShippingFee((decimal)data[7] / 10);

        // A byte in steps of 10: 6 gives 60, and 0 is replaced by 40.
        Int32 tmp = data[8] * 10;
        if (tmp == 0)
        {
            item.Retries(40);
        }
        else
        {
            item.Retries(tmp);
        }

        // The 33-byte text covers 12 to 44. Bytes 45 to 47 are not read.
        item.Code(ByteConverter.BytesToString(data, 12, 33));

        item.MinimumCharge((decimal)data[48] / 10);
        item.IsEnabled(ByteConverter.ByteToBool(data[49]));
        // Four UInt16 words at 50, 52, 54 and 56, also in tenths: 1234 becomes 123.4.
        item.MaxLoad((decimal)ByteConverter.ReadUInt16(data, 50) / 10);
        item.Threshold((decimal)ByteConverter.ReadUInt16(data, 52) / 10);
        item.Ceiling((decimal)ByteConverter.ReadUInt16(data, 54) / 10);
        item.Floor((decimal)ByteConverter.ReadUInt16(data, 56) / 10);

        // The four sub-items are stored by column: start values in 60-63, end values in 64-67 and
        // target values in 68-71. Sub-item 2 uses bytes 62, 66 and 70, and the record needs 72
        // bytes.
        for (int i = 0; i < 4; i++)
        {
            item.Items()[i].SetStartHour(data[i + 60]);
            item.Items()[i].SetEndHour(data[i + 64]);
            item.Items()[i].SetTarget(data[i + 68]);
        }

        return true;
    }
    /// <summary>
    /// The tier code in byte 0 keys the upsert. Bytes 4-7 hold two UInt16 prices in tenths, and
    /// bytes 8 to 40 the tier name. Byte 3 is not read.
    /// </summary>
    public static bool ReadEventEntry(byte[] data, EntryList target)
    {
        Int32 id = data[0];
        PriceTier item = target.FindById(id);

        if (item == null)
        {
            item = new PriceTier();
            item.SetTierCode(id);
            target.TryAdd(item);
        }

        item.SetMinQuantity(data[1]);
        item.SetDiscountRate(data[2]);
        item.SetLowerPrice((decimal)ByteConverter.ReadUInt16(data, 4) / 10);
        item.SetUpperPrice((decimal)ByteConverter.ReadUInt16(data, 6) /10);

        item.SetTierName(ByteConverter.BytesToString(data, 8, 33));

        return true;
    }
    /// <summary>
    /// Five start values at 4 to 8 and five end values at 9 to 13, stored by column, so entry 4
    /// uses bytes 8 and 13. Bytes 1 to 3 are not read.
    /// </summary>
    public static bool ReadTimerEntry(byte[] data, NumberedRecordList target)
    {
        Int32 id = data[0];
        ItemGroup item = target.FindByNumber(id);

        if (item == null)
        {
            item = new ItemGroup();
            item.SetId(id);
            target.AddItem(item);
        }

        for(Int32 i=0;i<5;i++)
        {
            item.GetItems()[i].SetStartValue(data[i + 4]);
            item.GetItems()[i].SetEndValue(data[i + 9]);
        }

        return true;
    }    
    /// <summary>
    /// A flat policy record: three single bytes, then two UInt16 words at 4 and 6 that are
    /// multiplied by 20, so 150 becomes 3000. Byte 3 is not read.
    /// </summary>
    public static bool ReadAlarmEntry(byte[] data, RetryPolicy target)
    {
        target.Retries(data[0]);
        target.Level(data[1]);
        target.Priority(data[2]);
        target.IntervalMs(ByteConverter.ReadUInt16(data,4) * 20);
        target.TimeoutSeconds(ByteConverter.ReadUInt16(data, 6) * 20);

        return true;
    }
    /// <summary>
    /// Byte 0 keys the page record, two bytes in steps of 10 follow, and a 16-byte label sits at 4
    /// to 19.
    /// </summary>
    public static bool ReadCurtainEntry(byte[] data, BoundedItemList target)
    {
        Int32 id = data[0];
        PageRecord item = target.FindByNumber(id);

        if (item == null)
        {
            item = new PageRecord();
            item.Priority(id);
            target.TryAdd(item);
        }        
        item.Capacity(data[1] * 10);
        item.Offset(data[2] * 10);

        // The label bytes are copied into their own buffer so that DecodeText sees only those 16
        // bytes and nothing after them.
        byte[] tmp = new byte[16];
        Buffer.BlockCopy(data, 4, tmp, 0, 16);

        item.Label(TextFormatter.DecodeText(tmp, 16));
            
        return true;
    }
    /// <summary>
    /// A plain byte-per-field record keyed by byte 0. Only byte 5 is scaled, by 10, so 9 gives 90.
    /// </summary>
    public static bool ReadMotionEntry(byte[] data, NumberedItemList target)
    {
        Int32 id = data[0];
        PageSettings item = target.FindByNumber(id);

        if (item == null)
        {
            item = new PageSettings();
            item.SetDocumentId(id);
            target.AddNumbered(item);
        }
        
        item.SetPage(data[1]);
        item.SetCategory(data[2]);
        item.SetSubcategory(data[3]);
        item.SetSecondary(data[4]);
        item.SetLimit(data[5] * 10);
        item.SetOrientation(data[6]);
        item.SetIsChecked(ByteConverter.ByteToBool(data[7]));
        
        return true;
    }
    /// <summary>
    /// Byte 0 keys the item. Bytes 4 to 7 give a start and end time for its details, and three
    /// 20-byte segments follow from byte 8.
    /// </summary>
    public static bool ReadHvacEntry(byte[] data, NumberedItemCollection2 target)
    {
        Int32 id = data[0];
        CodedRecord item = target.FindByNumber(id);

        if (item == null)
        {
            item = new CodedRecord();
            item.SetSequence(id);
            target.TryAdd(item);
        }

        item.GetDetails().SetStartHour(data[4]);
        item.GetDetails().SetStartMinute(data[5]);
        item.GetDetails().SetEndHour(data[6]);
        item.GetDetails().SetEndMinute(data[7]);

        // One 16-byte buffer is reused for all three names. Each copy overwrites all 16 bytes, so
        // no text carries over from one segment to the next.
        byte[] tmp = new byte[16];

        // Segment i takes its mode at 8+20i, a value word at 10+20i and a name at 12+20i. Segment
        // 2 uses bytes 48, 50-51 and 52 to 67, so the record needs 68 bytes. Byte 9+20i is not
        // read.
        for (int i=0;i<3;i++)
        {
            item.GetSegments()[i].SetMode(data[i * 20 + 8]);
            // Casting to short turns words of 32768 and above into negative numbers: 65535 becomes
            // -1.
            item.GetSegments()[i].SetValue((short)ByteConverter.ReadUInt16(data, i * 20 + 10));
            Buffer.BlockCopy(data, i * 20 + 12, tmp, 0, 16);
            item.GetSegments()[i].SetName(TextFormatter.DecodeText(tmp, 16));
        }
        
        return true;
    }
    /// <summary>
    /// Id, then a priority byte, a weight byte in steps of 20 and a flag byte.
    /// </summary>
    public static bool ReadSensorEntry(byte[] data, RecordCollection target)
    {
        Int32 id = data[0];
        RankedEntry item = target.FindById(id);

        if (item == null)
        {
            item = new RankedEntry();
            item.SetCode(id);
            target.TryAdd(item);
        }

        item.SetPriority(data[1]);
        item.SetWeight(data[2] * 20);
        item.SetEnabled(ByteConverter.ByteToBool(data[3]));

        return true;
    }
    /// <summary>
    /// Bytes 4 to 7 set single fields and a UInt16 at 8-9 sets the discount. Sixteen UInt16 prices
    /// follow at 12 to 43.
    /// </summary>
    public static bool ReadMeterEntry(byte[] data, ItemSequence target)
    {
        Int32 id = data[0];
        Product item = target.FindByNumber(id);

        if (item == null)
        {
            item = new Product();
            item.SetId(id);
            target.AddNumbered(item);
        }

        item.SetLevel(data[4]);
        item.SetWeight(data[5]);
        item.SetStock(data[6]);
        item.SetRank(data[7]);
        item.SetDiscount(ByteConverter.ReadUInt16(data, 8));

        for (int i = 0; i < 16; i++)
        {
            Int32 value = ByteConverter.ReadUInt16(data, i * 2 + 12);

            // A zero word is replaced by 2879 before scaling, so an empty price reads as 287.9,
            // while 1465 reads as 146.5.
            if (value == 0)
            {
                value = 2879;
            }

            item.GetPrices()[i] = (decimal)value / 10;
        }
        return true;
    }
    /// <summary>
    /// Keyed by byte 0. An 8-character ASCII title sits at 4 and a 33-byte tag at 12 to 44.
    /// </summary>
    public static bool ReadLabelEntry(byte[] data, NamedItemList target)
    {
        Int32 id = data[0];
        SortableItem item = target.FindByIndex(id);

        if (item == null)
        {
            item = new SortableItem();
            item.SetSortOrder(id);
            target.TryAdd(item);
        }

        item.SetTitle(ASCIIEncoding.ASCII.GetString(data, 4, 8));
        item.SetTag(ByteConverter.BytesToString(data, 12, 33));

        return true;
    }
    /// <summary>
    /// Byte 0 keys the item. Bytes 4 to 6 go to its detail, five start and end pairs are stored by
    /// column at 8-12 and 13-17, and a UInt16 at 20-21 sets the priority. Bytes 18 and 19 are not
    /// read.
    /// </summary>
    public static bool ReadRoomEntry(byte[] data, NumberedItemList2 target)
    {
        Int32 id = data[0];
        SortableItem2 item = target.FindByNumber(id);

        if (item == null)
        {
            item = new SortableItem2();
            item.Number(id);
            target.TryAdd(item);
        }

        item.Detail().SetMode(data[4]);
        item.Detail().SetLevel(data[5]);
        item.Detail().SetSpeed(data[6]);
        for (int i = 0; i < 5; i++)
        {
            item.Slots()[i].SetStartValue(data[i + 8]);
            item.Slots()[i].SetEndValue(data[i + 13]);
        }

        item.Priority(ByteConverter.ReadUInt16(data, 20));

        return true;
    }
    /// <summary>
    /// A flat four-byte record. Capacity and timeout are in steps of 20, so 5 becomes 100.
    /// </summary>
    public static bool ReadAreaEntry(byte[] data, CacheSettings target)
    {
        target.Capacity(data[0] * 20);
        target.BatchSize(data[1]);
        target.Concurrency(data[2]);
        target.Timeout(data[3] * 20);

        return true;
    }

    /// <summary>
    /// Byte 0 is both the lookup value and the value written to width when the item is created.
    /// </summary>
    public static bool ReadMediaEntry(byte[] data, NumberedCollection target)
    {
        Int32 id = data[0];
        WindowLayout item = target.FindByValue(id);

        if (item == null)
        {
            item = new WindowLayout();
            item.SetWidth(id);
            target.TryAdd(item);
        }

        item.SetHeight(data[1]);
        // X, Y and depth are bytes in steps of 10. The caption is the 16 bytes at 4 to 19, decoded
        // on their own.
        item.SetX(data[2] * 10);
        item.SetY(data[3] * 10);
        byte[] tmp = new byte[16];
        Buffer.BlockCopy(data, 4, tmp, 0, 16);
        item.SetCaption(TextFormatter.DecodeText(tmp, 16));
        item.SetDepth(data[20] * 10);
        item.SetOffset(data[21]);
        item.SetIsEnabled(ByteConverter.ByteToBool(data[22]));

        return true;
    }
    
    /// <summary>
    /// Byte 0 keys the record. Bytes 2-3 are a signed priority word, 4 to 7 a start and end time on
    /// the owner, and 8 to 23 a 16-byte label. Byte 1 is not read.
    /// </summary>
    public static bool ReadRelayEntry(byte[] data, RecordList target)
    {
        Int32 id = data[0];
        Record item = target.FindById(id);

        if (item == null)
        {
            item = new Record();
            item.SetId(id);
            target.TryAdd(item);
        }

        // Words of 32768 and above become negative: 65535 gives -1.
        item.SetPriority((short)ByteConverter.ReadUInt16(data, 2));

        item.GetOwner().SetStartHour(data[4]);
        item.GetOwner().SetStartMinute(data[5]);
        item.GetOwner().SetEndHour(data[6]);
        item.GetOwner().SetEndMinute(data[7]);

        byte[] tmp = new byte[16];
        Buffer.BlockCopy(data, 8, tmp, 0, 16);

        item.SetLabel(TextFormatter.DecodeText(tmp, 16));

        return true;
    }
    /// <summary>
    /// Keyed by byte 0, which is stored as the rank on creation. The duration byte is in steps of
    /// 20, so 3 gives 60.
    /// </summary>
    public static bool ReadOutputEntry(byte[] data, NumberedItemList3 target)
    {
        Int32 id = data[0];
        LabeledItem item = target.FindByNumber(id);

        if (item == null)
        {
            item = new LabeledItem();
            item.SetRank(id);
            target.AddItem(item);
        }

        item.SetOrder(data[1]);
        item.SetDuration(data[2] * 20);
        item.SetEnabled(ByteConverter.ByteToBool(data[3]));

        return true;
    }
    /// <summary>
    /// Byte 0 keys the record and is stored as its max attempts on creation. Three UInt16 words
    /// follow at 4, 6 and 8. Byte 3 is not read.
    /// </summary>
    public static bool ReadInputEntry(byte[] data, RecordList2 target)
    {
        Int32 id = data[0];
        LimitSettings item = target.FindById(id);

        if (item == null)
        {
            item = new LimitSettings();
            item.SetMaxAttempts(id);
            target.TryAdd(item);
        }

        item.SetInitialDelay(data[1]);
        item.SetJitter(data[2]);
        item.SetTimeout(ByteConverter.ReadUInt16(data, 4));
        item.SetBackoff(ByteConverter.ReadUInt16(data, 6));
        item.SetMaxDelay(ByteConverter.ReadUInt16(data, 8));

        return true;
    }
    /// <summary>
    /// A 16-character ASCII title at 4 to 19 and a 33-byte label at 20 to 52. Bytes 1 to 3 are not
    /// read.
    /// </summary>
    public static bool ReadAudioEntry(byte[] data, NumberedItemCollection target)
    {
        Int32 id = data[0];
        Ticket item = target.FindByNumber(id);

        if (item == null)
        {
            item = new Ticket();
            item.Priority(id);
            target.TryAdd(item);
        }        
        item.Title(ASCIIEncoding.ASCII.GetString(data, 4, 16));
        item.Label(ByteConverter.BytesToString(data, 20, 33));

        return true;
    }
    /// <summary>
    /// Same byte layout as ReadRoomEntry, applied to a different collection: detail at 4 to 6,
    /// column pairs at 8-12 and 13-17, and a UInt16 rank at 20.
    /// </summary>
    public static bool ReadVideoEntry(byte[] data, BoundedCollection target)
    {
        Int32 id = data[0];
        SortableRecord item = target.FindById(id);

        if (item == null)
        {
            item = new SortableRecord();
            item.SetCode(id);
            target.TryAdd(item);
        }

        item.Detail().SetMode(data[4]);
        item.Detail().SetLevel(data[5]);
        item.Detail().SetSpeed(data[6]);
        for (int i = 0; i < 5; i++)
        {
            item.Segments()[i].SetStartValue(data[i + 8]);
            item.Segments()[i].SetEndValue(data[i + 13]);
        }

        item.SetRank(ByteConverter.ReadUInt16(data, 20));

        return true;
    }
    /// <summary>
    /// Unlike most list readers, the key here is a UInt16 word at 0-1. The label takes 2 to 33 and
    /// a 20-byte ASCII key takes 34 to 53.
    /// </summary>
    public static bool ReadModuleEntry(byte[] data, ItemCollection target)
    {
        Int32 id = ByteConverter.ReadUInt16(data, 0);
        SortableItem3 item = target.FindById(id);

        if (item == null)
        {
            item = new SortableItem3();
            item.SetRank(id);
            target.Add(item);
        }
        item.SetLabel(ByteConverter.BytesToString(data, 2, 32));
        byte[] tmp = new byte[20];
        Buffer.BlockCopy(data, 34, tmp, 0, 20);
        // Decoding the whole 20-byte copy gives exactly 20 characters, trailing zero bytes
        // included.
        item.SetKey(ASCIIEncoding.ASCII.GetString(tmp));

        return true;
    }
    /// <summary>
    /// The first byte counts steps of 500, so 2 gives 1000.
    /// </summary>
    public static bool ReadProfileEntry(byte[] data, CacheLimits target)
    {
        target.SetMaxEntries(data[0] * 500);
        target.SetThreadCount(data[1]);
        target.SetRetryCount(data[2]);

        return true;
    }    
    /// <summary>
    /// Bit 0 enables the feature. Bits 1 and 2 are read together as a level with four possible
    /// values.
    /// </summary>
    public static bool ReadMacroEntry(byte[] data, FeatureState target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 1);

        target.SetEnabled(ba[0]);
        target.SetLevel(ByteConverter.ReadBits(ba, 1, 2));

        return true;
    }    
    /// <summary>
    /// Byte 0 gives a visibility bit and a one-bit count. Bytes 1 to 5 follow, with 2-3 read as one
    /// word.
    /// </summary>
    public static bool ReadScheduleEntry(byte[] data, LimitSettings2 target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 1);

        target.SetVisible(ba[0]);
        target.SetCount(ByteConverter.ReadBits(ba, 1, 1));

        Int32 temp = data[1];
        // 255 is stored as 15, the same substitution the device extension readers make; other
        // values pass through.
        if(temp==255)
        {
            temp = 15;
        }
        target.SetMinimum(temp);

        target.SetMaximum(ByteConverter.ReadUInt16(data, 2));
        target.SetStep(data[4]);
        target.SetLimit(data[5]);

        return true;
    }    
    /// <summary>
    /// Bit 0 of byte 0, a UInt16 at 1-2 multiplied by 5 (40 gives 200), and byte 3 multiplied by 5.
    /// </summary>
    public static bool ReadHolidayEntry(byte[] data, ConnectionOptions target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 1);

        target.SetEnabled(ba[0]);
        target.SetTimeout(ByteConverter.ReadUInt16(data,1) * 5);
        target.SetRetryCount(data[3] * 5);

        return true;
    }    
    /// <summary>
    /// Byte 0 keys the entry. A two-bit mode comes from byte 1, a channel byte from 2, and four
    /// Int32 values from 3, 7, 11 and 15, so the record needs 19 bytes.
    /// </summary>
    public static bool ReadCounterEntry(byte[] data, ChannelCollection target)
    {
        Int32 id = data[0];
        AreaMonitorEntry item = target.FindById(id);

        if (item == null)
        {
            item = new AreaMonitorEntry();
            item.SetId(id);
            target.Add(item);
        }

        BitArray ba = ByteConverter.ReadBitArray(data, 1, 1);

        item.SetMode(ByteConverter.ReadBits(ba, 0, 2));
        item.SetChannel(data[2]);
        item.SetRangeStart(ByteConverter.ReadInt32(data, 3));
        item.SetRangeEnd(ByteConverter.ReadInt32(data, 7));
        item.SetStepSize(ByteConverter.ReadInt32(data, 11));
        item.SetDwellTime(ByteConverter.ReadInt32(data, 15));
        return true;
    }    
    /// <summary>
    /// Bytes 2-5 and 6-9 each hold one Int32 that is split into a whole part and a fraction.
    /// Integer division by a million gives the whole part, and the remainder over 10,000 gives the
    /// fraction.
    /// </summary>
    public static bool ReadDoorEntry(byte[] data, MeasureRecord target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 1);

        target.SetEnabled(ba[0]);
        target.SetCount(data[1]);
        // For 146520000, Total is 146 and Weight is 520000 / 10000 = 52. A negative value keeps
        // its sign in both parts because C# integer division and remainder truncate toward zero.
        target.SetTotal(ByteConverter.ReadInt32(data, 2) / 1000000);
        target.SetWeight((ByteConverter.ReadInt32(data, 2) % 1000000) / 10000m);
        target.SetOffset(ByteConverter.ReadInt32(data, 6) / 1000000);
        target.SetRatio((ByteConverter.ReadInt32(data, 6) % 1000000) / 10000m);
        target.SetSize(data[10]);
        target.SetPriority(data[11]);

        return true;
    }   
    /// <summary>
    /// Bit 0 of byte 0 plus three plain bytes, written straight to properties.
    /// </summary>
    public static bool ReadLockEntry(byte[] data, DisplayOptions target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 1);

        target.Enabled = ba[0];
        target.Level = data[1];
        target.Minimum = data[2];
        target.Maximum = data[3];

        return true;
    }   
    /// <summary>
    /// Byte 0 keys the item and is stored as its level on creation. Byte 1 gives a flag and a
    /// one-bit offset, bytes 2 to 9 an Int64, bytes 10 and 14 two split Int32 values, and bytes 18
    /// and 19 a start and an end.
    /// </summary>
    public static bool ReadNetworkEntry(byte[] data, EntryList2 target)
    {
        Int32 id = data[0];
        FormatOptions item = target.FindById(id);

        if (item == null)
        {
            item = new FormatOptions();
            item.SetLevel(id);
            target.AddEntry(item);
        }

        BitArray ba = ByteConverter.ReadBitArray(data, 1, 1);
        item.SetEnabled(ba[0]);
        item.SetOffset(ByteConverter.ReadBits(ba, 1, 1));

        item.SetLimit(ByteConverter.ReadInt64(data, 2));
        // The same whole-and-fraction split as ReadDoorEntry: 12345678 gives 12 and 34.5678.
        item.SetWidth(ByteConverter.ReadInt32(data, 10) / 1000000);
        item.SetRatio((ByteConverter.ReadInt32(data, 10) % 1000000) / 10000m);
        item.SetDepth(ByteConverter.ReadInt32(data, 14) / 1000000);
        item.SetScale((ByteConverter.ReadInt32(data, 14) % 1000000) / 10000m);
        item.SetStart(data[18]);
        item.SetEnd(data[19]);

        return true;
    }   
    /// <summary>
    /// Flags in byte 0 are bit 0 enable, bit 1 mode, bits 2-3 band and bit 4 repeat. A count byte
    /// follows, then eight Int64 values at 2+8i, ending at byte 65.
    /// </summary>
    public static bool ReadCameraEntry(byte[] data, TransmitInfo target)
    {
        BitArray ba = ByteConverter.ReadBitArray(data, 0, 1);

        target.SetEnabled(ba[0]);
        target.SetMode(ByteConverter.ReadBits(ba,1,1));
        target.SetBand(ByteConverter.ReadBits(ba,2,2));
        target.SetRepeat(ByteConverter.ReadBits(ba,4,1));
        target.SetCount(data[1]);

        for(Int32 i=0;i<8;i++)
        {
            // The count byte does not limit this loop, so all eight slots are always filled.
            target.GetIdentifiers()[i] = ByteConverter.ReadInt64(data,2 + 8*i);
        }

        return true;
    }    
    /// <summary>
    /// Byte 120 holds the count and the 4-byte ids start at 0, so 30 ids fit before the count byte.
    /// The list is cleared first, so a count of 0 leaves it empty.
    /// </summary>
    public static bool ReadIndexList(byte[] data, IdAllocator target)
    {
        Int32 count = data[120];
        target.GetIds().Clear();

        for (Int32 i = 0; i < count; i++)
        {
            Int32 num = ByteConverter.ReadInt32(data, i * 4);
            target.GetIds().Add(num);
        }
        // Only the exact value 1 enables; 2 or 255 give false.
        target.SetEnabled(data[121] == 1);
        return true;
    }
    //解析类型设置
    public static bool ReadCallTableAlt(byte[] data, Descriptor target)
    {
        // The same six 4-byte records and level as ReadCallTable, but a primary pair is inserted
        // at 25-26, which pushes the two item pairs to 27 to 30.
        for (int i = 0; i < 6; i++)
        {
            target.GetExtras()[i].SetContactId(ByteConverter.ReadUInt16(data, i * 4));

            target.GetExtras()[i].SetCallType((OneTouchCallTypes)data[i * 4 + 2]);

            target.GetExtras()[i].SetMessageIndex(data[i * 4 + 3]);
        }

        target.Level = data[24] * 250;

        target.GetPrimary().SetFirstValue(data[25]);
        target.GetPrimary().SetSecondValue(data[26]);

        for (int i = 0; i < 2; i++)
        {
            target.GetPrimaryItems()[i].SetFirstValue(data[i * 2 + 27]);
            target.GetPrimaryItems()[i].SetSecondValue(data[i * 2 + 28]);
        }

        return true;
    }
    /// <summary>
    /// Five bytes of bits follow the mode byte. Bits 0 to 23 map exactly as in ReadSettingsBits.
    /// </summary>
    public static bool ReadSettingsBitsAlt(byte[] data, PageBreak target)
    {
        target.SetMode(data[0]);

        BitArray ba = ByteConverter.ReadBitArray(data, 1, 5);

        target.SetOption01(ba[0]);
        target.SetOption02(ba[1]);
        target.SetOption03(ba[2]);
        target.SetOption04(ba[3]);
        target.SetOption05(ba[4]);
        target.SetOption08(ba[5]);
        target.SetOption07(ba[6]);
        target.SetOption06(ba[7]);
        target.SetOption09(ba[8]);
        target.SetOption10(ba[9]);
        target.SetOption11(ba[10]);
        target.SetOption12(ba[11]);
        target.SetOption13(ba[12]);
        target.SetOption14(ba[13]);
        target.SetOption15(ba[14]);
        target.SetOption16(ba[15]);
        target.SetOption17(ba[16]);
        target.SetOption18(ba[17]);
        target.SetOption19(ba[18]);
        target.SetOption20(ba[19]);
        target.SetOption21(ba[20]);
        target.SetOption25(ba[21]);
        target.SetOption22(ba[22]);
        target.SetOption23(ba[23]);
        // Bits 24 to 28 set Option31 to Option35. Bits 29 and 30 are skipped, and bit 36 sets
        // Option30, so the numbering here differs from the Ext layout, where Option30 comes from
        // bit 31.
        target.SetOption31(ba[24]);
        target.SetOption32(ba[25]);
        target.SetOption33(ba[26]);
        target.SetOption34(ba[27]);
        target.SetOption35(ba[28]);
        target.SetOption37(ba[31]);
        target.SetOption38(ba[32]);
        target.SetOption39(ba[33]);
        target.SetOption40(ba[34]);
        target.SetOption41(ba[35]);
        target.SetOption30(ba[36]);

        return true;
    }

    /// <summary>
    /// The first four bytes match ReadDeviceEntry. The version 1 record adds bytes 4 to 11.
    /// </summary>
    public static bool ReadDeviceEntryLegacy(byte[] data, RecordStore target)
    {
        target.SetAutoSave(ByteConverter.ByteToBool(data[0]));
        target.SetLocked(ByteConverter.ByteToBool(data[1]));
        target.SetVisible(ByteConverter.ByteToBool(data[2]));
        target.SetBatchSize(data[3]);

        target.SetArchived(ByteConverter.ByteToBool(data[4]));
        target.SetArchiveDays(data[5]);
        target.SetRetryCount(data[6]);
        target.SetPageIndex(data[7]);
        target.SetReadOnly(ByteConverter.ByteToBool(data[8]));

        target.SetSyncInterval(data[9]);
        target.SetFlushInterval(data[10]);

        // Byte 11 splits into a 4-bit field covering bits 0 to 3 and two 2-bit fields covering
        // bits 4-5 and 6-7.
        BitArray ba = ByteConverter.ReadBitArray(data, 11, 1);

        target.SetMinSize(ByteConverter.ReadBits(ba, 0, 4));
        target.SetMaxSize(ByteConverter.ReadBits(ba, 4, 2));
        target.SetGrowthStep(ByteConverter.ReadBits(ba, 6, 2));
        
        return true;
    }    
    /// <summary>
    /// Like ReadSignalTable, except the group is added through AddInternal and gets an active flag
    /// from byte 51.
    /// </summary>
    public static bool ReadSignalTableExt(byte[] data, SignalGroupCollection target)
    {
        Int32 id = data[0];
        Slot item = target.GetGroup(id);

        if (item == null)
        {
            item = new Slot();
            item.SetPosition(id);
            // Shorter blocks have no byte 51, so a new group defaults to inactive. The flag is set
            // only on creation, never on a group that already exists.
            if (data.Length < 52)
            {
                item.SetIsActive(false);
            }
            else
            {
                item.SetIsActive(ByteConverter.ByteToBool(data[51]));
            }
            target.AddInternal(item, true);
        }
        item.SetLabel(ByteConverter.BytesToString(data, 1, 32));

        Byte id_in;

        SignalItem item_in;

        // Mask, placeholder and foreign-id handling below work exactly as in ReadSignalTable.
        BitArray ba = ByteConverter.ReadBitArray(data, 33, 2);

        for (int i = 0; i < 16; i++)
        {
            id_in = data[i + 35];

            if (ba[i])
            {
                item_in = target.GetSignalAt(id_in);
                if (item_in == null)
                {
                    item_in = new SignalItem();
                    item_in.SetId(id_in);
                    item_in.SetSlotIndex(i + 1);
                    item.GetItems().Add(item_in);
                }
                else
                {
                    if (!item.GetItems().Contains(id_in))
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }
    /// <summary>
    /// Channel layout with a two-byte id and a type byte at 2. Analog, digital and any other type
    /// each read their own field set, and the final branch reads both the digital and the analog
    /// fields.
    /// </summary>
    public static bool ReadSignalTableLegacy(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();
        
        BitArray ba;

        Int32 key_in = ByteConverter.ReadUInt16(data,0);

        sig.SetId(key_in);
        // The type byte is cast as is, so a value that is neither analog nor digital falls to the
        // final branch.
        sig.SetSignalType((SignalTypes)data[2]);
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 3) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 7) / 1000000);
        sig.SetPowerLevel(data[11]);

        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            // Analog fields sit at 21 to 28 here. Bytes 12 to 20 are not read for analog.
            ba = ByteConverter.ReadBitArray(data, 21, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 22, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data, 23));
            sig.SetTxTone(CapabilityHandler.ReadTone(data, 25));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data, 27));
        }
        else if (sig.GetSignalType() == SignalTypes.Digital)
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data, 15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data, 17));

            // Two bytes of digital flags: bits 0 to 3 are single flags, and bits 8 to 15 form four
            // 2-bit fields. Bits 4 to 7 are not read.
            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetVox(ba[2]);
            sig.SetDirectMode(ba[3]);

            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));
        }
        else
        {
            // The mixed branch reads the digital block at 12 to 20, without the VOX and
            // direct-mode flags, and then the analog block at 21 to 28. The analog narrow-band bit
            // is not read, so narrow band comes only from bit 0 of byte 13.
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data, 15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data, 17));

            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));

            ba = ByteConverter.ReadBitArray(data, 21, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);

            ba = ByteConverter.ReadBitArray(data, 22, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data, 23));
            sig.SetTxTone(CapabilityHandler.ReadTone(data, 25));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data, 27));
        }

        // Common fields at 29 to 63 follow the same pattern as ReadSignalTableAlt, ten bytes
        // later.
        ba = ByteConverter.ReadBitArray(data, 29, 1);

        sig.SetScanEnabled(ba[0]);
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 1));
        sig.SetRxOnly(ba[2]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 3, 5));
        // Timeout counts steps of 15, so 4 gives 60.
        sig.SetTimeoutTimer(data[30] * 15);
        sig.SetRepeaterSlot(data[31]);
        sig.SetName(ByteConverter.BytesToString(data, 32, 32));

        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());
                
                group.GetItems().Replace(existing, sig);
                
                break ;
            }
        }
        return true;
    }    
    /// <summary>
    /// Version 1 of ReadDeviceExtension. Weight widens to a UInt16 at 3-4, so level, the
    /// 255-substituted byte, delay and name move to 5, 6, 7 and 8.
    /// </summary>
    public static bool ReadDeviceExtensionV2(byte[] data, RecordStore target)
    {
        Int32 id = data[0];
        Record2 item = target.FindEntryById(id);

        if (item == null)
        {
            item = new Record2();
            item.ID = id;
            target.TryAddEntry(item);
        }

        item.SetHits(data[1]);
        item.SetPriority(data[2]);
        item.SetWeight(ByteConverter.ReadUInt16(data, 3));
        item.SetLevel(data[5]);
        Int32 tempVoltage = data[6];
        if (tempVoltage == 255)
        {
            tempVoltage = 15;
        }
        item.SetRetries(tempVoltage);
        item.SetDelay(data[7]);


        item.Name = ByteConverter.BytesToString(data, 8, 32);

        return true;
    }
    /// <summary>
    /// Same as ReadGroupEntry but with a two-byte group id, so members start at 2, the count is
    /// byte 34 and the name is 35 to 66.
    /// </summary>
    public static bool ReadGroupEntryAlt(byte[] data, NamedEntryCollection target)
    {
        Int32 id = ByteConverter.ReadUInt16(data,0);
        Column item = target.FindById(id);

        if (item == null)
        {
            item = new Column();
            item.ID = id;
            target.TryAdd(item);
        }
        item.Name = ByteConverter.BytesToString(data, 35, 32);

        // A count of 3 reads the words at 2, 4 and 6. An empty id stops with false, as in the
        // one-byte version.
        for (int i = 0; i < target.GetBaseValue() && i < data[34]; i++)
        {
            Int32 id_in = ByteConverter.ReadUInt16(data, 2 + i * 2);
            if (id_in != ChannelInfo.GetEmptyId())
            {
                item.AddValue(id_in);
            }
            else
            {
                return false;
            }
        }

        return true;
    }
    /// <summary>
    /// The two-byte member version of ReadSceneEntry. Members are words from byte 1, the count
    /// moves to byte 38, the trailing fields move to 33 to 41, and the name takes 42 to 73.
    /// </summary>
    public static bool ReadSceneEntryAlt(byte[] data, NumberedItemCollection3 target)
    {
        Int32 id = data[0];
        ChannelItem item = target.FindById(id);

        if (item == null)
        {
            item = new ChannelItem();
            item.ID = id;
            target.TryAdd(item);
        }

        // The first word, at 1-2, must equal the default id, or the record is rejected after the
        // item was added.
        Int32 tmpid = ByteConverter.ReadUInt16(data,1);
        if (tmpid == SignalItem.GetDefaultId())
        {
            item.AddMember(SignalItem.GetDefaultId());
        }
        else
        {
            return false;
        }

        // A count of 3 reads the words at 3 and 5. Sixteen words fill bytes 1 to 32.
        for (int i = 1; i < 16 && i < data[38]; i++)
        {
            Int32 id_in = ByteConverter.ReadUInt16(data,1 + i * 2);
            if (id_in != SignalItem.GetNoneId())
            {
                item.AddMember(id_in);
            }
            else
            {
                return false;
            }
        }

        // Priority channel and revert channel widen to words here, while scan mode and hang time
        // stay single bytes at 35 and 37. Byte 36 is not read.
        item.SetPriorityChannel(ByteConverter.ReadUInt16(data, 33));
        item.SetScanMode(data[35]);
        item.SetHangTime(data[37] * 250);
        item.SetTalkback(ByteConverter.ByteToBool(data[39]));
        item.SetRevertChannel(ByteConverter.ReadUInt16(data, 40));

        item.Name = ByteConverter.BytesToString(data, 42, 32);

        return true;
    }
    
    //解析基本设置
    public static bool ReadDeviceIdentityFlagged(byte[] data, PropertyBag target, bool forceFlags)
    {
        // Extends ReadDeviceIdentity. Bytes 0 to 65 match apart from the flag word. After them
        // come flags in byte 66, a time-zone offset in bytes 67-68, and two 6-byte ASCII fields at
        // 81 and 87, so the block needs 93 bytes.
        target.DeviceName = ByteConverter.BytesToString(data, 0, 32);
        target.SerialNumber = ByteConverter.ReadInt32(data, 32);
        target.Width = ByteConverter.ReadInt32(data, 36);
        target.Margin = data[40];
        target.Padding = data[41] * 500;
        target.Offset = data[42];
        target.Caption = ASCIIEncoding.ASCII.GetString(data, 43, 10);
        target.Rank = data[53] * 240;
        target.Score = data[54] * 500;
        target.Weight = data[55] * 500;
        target.Limit = data[56];

        BitArray ba = ByteConverter.ReadBitArray(data, 57, 2);
        target.Index = ByteConverter.ReadBits(ba, 0, 1);
        target.IsShared = ba[1];
        // Unlike the basic layout, bits 2-3 form one two-bit Ordinal, IsExpanded to IsSelectable
        // move to bits 4 to 7, and bits 14 and 15 add two new flags.
        target.Ordinal = ByteConverter.ReadBits(ba, 2, 2);
        target.IsExpanded = ba[4];
        target.IsChecked = ba[5];
        target.IsRequired = ba[6];
        target.IsSelectable = ba[7];
        target.IsPinned = ba[8];
        target.IsOpen = ba[9];
        target.IsMuted = ba[10];
        target.Timeout = ByteConverter.ReadBits(ba, 11, 3);
        target.IsEditable = ba[14];
        target.IsLoading = ba[15];
        // The delay byte counts steps of 5, as in the basic layout.
        target.Delay = data[59] * 5;
        byte[] ccc = new byte[6];
        Buffer.BlockCopy(data, 60, ccc, 0, 6);
        Int32 sum = ccc[0] + ccc[1] + ccc[2] + ccc[3] + ccc[4] + ccc[5];

        if (sum == 0)
        {
            target.Path = null;
        }
        else
        {
            target.Path = ASCIIEncoding.ASCII.GetString(ccc);
        }

        // Byte 66: bit 0 and bit 2 are flags and bit 1 a one-bit Step. Bits 4, 6 and 7 are not
        // read.
        ba = ByteConverter.ReadBitArray(data, 66, 1);
        target.IsFocused = ba[0];
        target.Step = ByteConverter.ReadBits(ba, 1, 1);
        target.IsDirty = ba[2];
        // forceFlags sets both flags to true instead of reading bits 3 and 5.
        if (forceFlags)
        {
            target.IsVisible = true;
            target.IsLocked = true;
        }
        else
        {
            target.IsVisible = ba[3];
            target.IsLocked = ba[5];
        }

        target.Sequence = data[67];
        target.Capacity = data[68];

        // Byte 67 is read as a signed hour offset. Values up to 14 stay positive and larger ones
        // wrap below zero, so 251 becomes -5.
        if (target.Sequence > 14)
        {
            target.Sequence = target.Sequence - 256;
        }

        DateTimeOffset now = DateTimeOffset.UtcNow;

        // The current UTC ticks get an offset of minus Sequence hours, with Capacity minutes in
        // the same direction, so UtcDateTime comes out as UTC shifted by that offset. Sequence 8
        // with Capacity 30 gives -8:30, and the stored fields read 8h30m ahead of UTC. Sequence -5
        // with Capacity 30 gives +5:30, and they read 5h30m behind. DateTimeOffset only accepts
        // offsets within 14 hours, so a larger one throws to the caller.
        DateTimeOffset time = new DateTimeOffset(now.Ticks, new TimeSpan(-target.Sequence, target.Sequence > 0 ? -target.Capacity : target.Capacity, 0));

        // Year through second are copied from that shifted time, each narrowed to Int16.
        target.Year = Convert.ToInt16(time.UtcDateTime.Year);
        target.Factor = Convert.ToInt16(time.UtcDateTime.Month);
        target.Mode = Convert.ToInt16(time.UtcDateTime.Day);
        target.Stride = Convert.ToInt16(time.UtcDateTime.Hour);
        target.Minute = Convert.ToInt16(time.UtcDateTime.Minute);
        target.Gain = Convert.ToInt16(time.UtcDateTime.Second);

        // The ccc buffer is reused. Each copy replaces all six bytes before the zero test, so the
        // earlier path value cannot leak into Alias or Description.
        Buffer.BlockCopy(data, 81, ccc, 0, 6);
        sum = ccc[0] + ccc[1] + ccc[2] + ccc[3] + ccc[4] + ccc[5];

        if (sum == 0)
        {
            target.Alias = null;
        }
        else
        {
            target.Alias = ASCIIEncoding.ASCII.GetString(ccc);
        }

        Buffer.BlockCopy(data, 87, ccc, 0, 6);
        sum = ccc[0] + ccc[1] + ccc[2] + ccc[3] + ccc[4] + ccc[5];

        if (sum == 0)
        {
            target.Description = null;
        }
        else
        {
            target.Description = ASCIIEncoding.ASCII.GetString(ccc);
        }

        return true;
    }

    //解析类型设置
    public static bool ReadCallTableExt(byte[] data, Descriptor target)
    {
        // Records widen to 6 bytes: call mode at 6i, contact word at 6i+2, type at 6i+4 and
        // message index at 6i+5. Byte 6i+1 is not read. Record 5 ends at byte 35, so the level
        // moves to 36.
        for (int i = 0; i < 6; i++)
        {
            target.GetExtras()[i].SetCallMode((CallModes)data[i * 6]);

            target.GetExtras()[i].SetContactId(ByteConverter.ReadUInt16(data, i * 6 + 2));

            target.GetExtras()[i].SetCallType((OneTouchCallTypes)data[i * 6 + 4]);

            target.GetExtras()[i].SetMessageIndex(data[i * 6 + 5]);
        }

        target.Level = data[36] * 250;

        target.GetPrimary().SetFirstValue(data[37]);
        target.GetPrimary().SetSecondValue(data[38]);

        // Two item pairs at 39-40 and 41-42, so this layout needs 43 bytes.
        for (int i = 0; i < 2; i++)
        {
            target.GetPrimaryItems()[i].SetFirstValue(data[i * 2 + 39]);
            target.GetPrimaryItems()[i].SetSecondValue(data[i * 2 + 40]);
        }

        return true;
    }   
    public static bool ReadSettingsBitsExt(byte[] data, PageBreak target)
    {
        target.SetMode(data[0]);

        // Six bytes of bits. Bits 0 to 23 map as in the other versions.
        BitArray ba = ByteConverter.ReadBitArray(data, 1, 6);

        target.SetOption01(ba[0]);
        target.SetOption02(ba[1]);
        target.SetOption03(ba[2]);
        target.SetOption04(ba[3]);
        target.SetOption05(ba[4]);
        target.SetOption08(ba[5]);
        target.SetOption07(ba[6]);
        target.SetOption06(ba[7]);
        target.SetOption09(ba[8]);
        target.SetOption10(ba[9]);
        target.SetOption11(ba[10]);
        target.SetOption12(ba[11]);
        target.SetOption13(ba[12]);
        target.SetOption14(ba[13]);
        target.SetOption15(ba[14]);
        target.SetOption16(ba[15]);
        target.SetOption17(ba[16]);
        target.SetOption18(ba[17]);
        target.SetOption19(ba[18]);
        target.SetOption20(ba[19]);
        target.SetOption21(ba[20]);
        target.SetOption25(ba[21]);
        target.SetOption22(ba[22]);
        target.SetOption23(ba[23]);
        // Bits 24 to 28 set Option26, Option27, Option24, Option28 and Option29. Bits 29 and 30
        // are skipped, and bits 31 to 42 set Option30 to Option41 in order.
        target.SetOption26(ba[24]);
        target.SetOption27(ba[25]);
        target.SetOption24(ba[26]);
        target.SetOption28(ba[27]);
        target.SetOption29(ba[28]);
        target.SetOption30(ba[31]);
        target.SetOption31(ba[32]);
        target.SetOption32(ba[33]);
        target.SetOption33(ba[34]);
        target.SetOption34(ba[35]);
        target.SetOption35(ba[36]);
        target.SetOption36(ba[37]);
        target.SetOption37(ba[38]);
        target.SetOption38(ba[39]);
        target.SetOption39(ba[40]);
        target.SetOption40(ba[41]);
        target.SetOption41(ba[42]);

        return true;
    }

    /// <summary>
    /// Version 2 store record: bytes 0 to 11 as in ReadDeviceEntryLegacy, plus two flags from byte
    /// 12 and a 16-character ASCII label at 13 to 28.
    /// </summary>
    public static bool ReadDeviceEntryV2(byte[] data, RecordStore target)
    {
        target.SetAutoSave(ByteConverter.ByteToBool(data[0]));
        target.SetLocked(ByteConverter.ByteToBool(data[1]));
        target.SetVisible(ByteConverter.ByteToBool(data[2]));
        target.SetBatchSize(data[3]);

        target.SetArchived(ByteConverter.ByteToBool(data[4]));
        target.SetArchiveDays(data[5]);
        target.SetRetryCount(data[6]);
        target.SetPageIndex(data[7]);
        target.SetReadOnly(ByteConverter.ByteToBool(data[8]));

        target.SetSyncInterval(data[9]);
        target.SetFlushInterval(data[10]);

        BitArray ba = ByteConverter.ReadBitArray(data, 11, 1);

        target.SetMinSize(ByteConverter.ReadBits(ba, 0, 4));
        target.SetMaxSize(ByteConverter.ReadBits(ba, 4, 2));
        target.SetGrowthStep(ByteConverter.ReadBits(ba, 6, 2));

        ba = ByteConverter.ReadBitArray(data, 12, 1);
        target.SetCompressed(ba[0]);
        target.SetSynced(ba[1]);

        target.SetLabel(ASCIIEncoding.ASCII.GetString(data, 13, 16));

        return true;
    }    
    /// <summary>
    /// Channel layout routed as version 2: two-byte id, type byte at 2, digital fields at 12 to 18,
    /// analog fields at 19 to 26, common fields from 27, and a name at 30 to 61. The mixed-type
    /// branch reads both the digital and the analog blocks.
    /// </summary>
    public static bool ReadSignalTableV2(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();
        
        BitArray ba;

        Int32 key_in = ByteConverter.ReadUInt16(data,0);

        sig.SetId(key_in);
        sig.SetSignalType((SignalTypes)data[2]);
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 3) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 7) / 1000000);
        sig.SetPowerLevel(data[11]);

        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            ba = ByteConverter.ReadBitArray(data, 19, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 20, 1);            

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,21));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,23));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,25));
        }
        else if (sig.GetSignalType() == SignalTypes.Digital)
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetVoiceCodec(ByteConverter.ReadBits(ba, 5, 1));
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            // The contact id is a single byte in this layout, and the group list word takes 16-17.
            sig.SetContactId(data[15]);
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,16));

            ba = ByteConverter.ReadBitArray(data, 18, 1);
            sig.SetDualSlot(ba[0]);
            sig.SetMessageEnabled(ba[1]);
        }
        else
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetVoiceCodec(ByteConverter.ReadBits(ba, 5, 1));
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(data[15]);
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,16));

            ba = ByteConverter.ReadBitArray(data, 18, 1);
            sig.SetDualSlot(ba[0]);
            sig.SetMessageEnabled(ba[1]);

            // Mixed types read the analog flag bytes too but skip bit 7, so narrow band comes only
            // from the digital byte 13.
            ba = ByteConverter.ReadBitArray(data, 19, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);

            ba = ByteConverter.ReadBitArray(data, 20, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,21));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,23));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,25));
        }

        ba = ByteConverter.ReadBitArray(data, 27, 1);

        sig.SetScanEnabled(ba[0]);
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 1));
        sig.SetRxOnly(ba[2]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 3, 5));
        // The common block is one flag byte at 27, then timeout and repeater slot at 28 and 29.
        sig.SetTimeoutTimer(data[28] * 15);
        sig.SetRepeaterSlot(data[29]);

        sig.SetName(ByteConverter.BytesToString(data,30,32));

        // Replacement works as in ReadSignalTableAlt: the first group holding the id gets the new
        // item, which keeps the old slot index.
        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());
                
                group.GetItems().Replace(existing, sig);
                
                break ;
            }
        }

        return true;
    }    
    /// <summary>
    /// Version 3 of the group reader. Member ids widen to UInt16 words at 35+2i, running to byte
    /// 66, so the active flag moves to byte 67.
    /// </summary>
    public static bool ReadSignalTableV3(byte[] data, SignalGroupCollection target)
    {
        Slot item = target.GetGroup(data[0]);
        if (item == null)
        {
            item = new Slot();
            item.SetPosition(data[0]);
            if (data.Length < 68)
            {
                item.SetIsActive(false);
            }
            else
            {
                item.SetIsActive(ByteConverter.ByteToBool(data[67]));
            }
            
            target.AddInternal(item, true);
        }
        item.SetLabel(ByteConverter.BytesToString(data, 1, 32));

        Int32 id_in;

        SignalItem item_in;

        BitArray ba = ByteConverter.ReadBitArray(data, 33, 2);

        for (int i = 0; i < 16; i++)
        {
            // All 16 words are read even when their mask bit is clear. The mask only decides
            // whether a word is used.
            id_in = ByteConverter.ReadUInt16(data, i * 2 + 35);

            if (ba[i])
            {
                item_in = target.GetSignalAt(id_in);
                if (item_in == null)
                {
                    item_in = new SignalItem();
                    item_in.SetId(id_in);
                    item_in.SetSlotIndex(i + 1);
                    item.GetItems().Add(item_in);
                }
                else
                {
                    if (!item.GetItems().Contains(id_in))
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }
    /// <summary>
    /// Channel layout routed as version 3. Digital flags widen to two bytes at 18-19, so analog
    /// moves to 20 to 27, the common fields to 28 to 30, and the name to 31 to 62.
    /// </summary>
    public static bool ReadSignalTableV4(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();
        
        BitArray ba;

        Int32 key_in = ByteConverter.ReadUInt16(data,0);

        sig.SetId(key_in);
        sig.SetSignalType((SignalTypes)data[2]);
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 3) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 7) / 1000000);
        sig.SetPowerLevel(data[11]);

        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            ba = ByteConverter.ReadBitArray(data, 20, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 21, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data, 22));
            sig.SetTxTone(CapabilityHandler.ReadTone(data, 24));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,26));
        }
        else if (sig.GetSignalType() == SignalTypes.Digital)
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(data[15]);
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,16));

            // Bits 0 to 3 are single flags and bits 8 to 15 form four 2-bit fields. Bits 4 to 7
            // are not read.
            ba = ByteConverter.ReadBitArray(data, 18, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetVox(ba[2]);
            sig.SetDirectMode(ba[3]);

            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));
        }
        else
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(data[15]);
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,16));

            ba = ByteConverter.ReadBitArray(data, 18, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            // Mixed types here also read the VOX and direct-mode flags, alongside the rest of the
            // digital block.
            sig.SetVox(ba[2]);
            sig.SetDirectMode(ba[3]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));

            ba = ByteConverter.ReadBitArray(data, 20, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);

            ba = ByteConverter.ReadBitArray(data, 21, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data, 22));
            sig.SetTxTone(CapabilityHandler.ReadTone(data, 24));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,26));
        }


        ba = ByteConverter.ReadBitArray(data, 28, 1);

        sig.SetScanEnabled(ba[0]);
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 1));
        sig.SetRxOnly(ba[2]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 3, 5));
        sig.SetTimeoutTimer(data[29] * 15);
        sig.SetRepeaterSlot(data[30]);

        sig.SetName(ByteConverter.BytesToString(data,31,32));

        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());
                
                group.GetItems().Replace(existing, sig);
                
                break ;
            }
        }
        return true;
    }
    
    /// <summary>
    /// Call layout routed as version 4. It matches ReadCallTableExt except that it has four item
    /// pairs at 39 to 46, so the block needs 47 bytes.
    /// </summary>
    public static bool ReadCallTableLegacy(byte[] data, Descriptor target)
    {
        for (int i = 0; i < 6; i++)
        {
            target.GetExtras()[i].SetCallMode((CallModes)data[i * 6]);

            target.GetExtras()[i].SetContactId(ByteConverter.ReadUInt16(data, i * 6 + 2));

            target.GetExtras()[i].SetCallType((OneTouchCallTypes)data[i * 6 + 4]);

            target.GetExtras()[i].SetMessageIndex(data[i * 6 + 5]);
        }

        target.Level = data[36] * 250;

        target.GetPrimary().SetFirstValue(data[37]);
        target.GetPrimary().SetSecondValue(data[38]);

        for (int i = 0; i < 4; i++)
        {
            target.GetPrimaryItems()[i].SetFirstValue(data[i * 2 + 39]);
            target.GetPrimaryItems()[i].SetSecondValue(data[i * 2 + 40]);
        }

        // After all pairs are set, logs both values of item pair 2 through a resolved format
        // string.
        Logger.WriteLogLine(string.Format(ObfuscatedStrings.ResolveString(-162132866), target.GetPrimaryItems()[2].GetFirstValue(),target.GetPrimaryItems()[2].GetSecondValue()));
        return true;
    }
    
    /// <summary>
    /// Channel layout routed as version 4. Analog gains six threshold bytes and a level byte at 20
    /// to 26, which pushes its flags to 27-28, its tones to 29 and 31 and its scramble word to 33.
    /// The common flags become two bytes at 35-36.
    /// </summary>
    public static bool ReadSignalTableV5(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();
        
        BitArray ba;

        Int32 key_in = ByteConverter.ReadUInt16(data,0);

        sig.SetId(key_in);
        sig.SetSignalType((SignalTypes)data[2]);
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 3) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 7) / 1000000);
        sig.SetPowerLevel(data[11]);

        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            sig.SetSquelchOpen(data[20]);
            sig.SetSquelchClose(data[21]);
            sig.SetToneOpen(data[22]);
            sig.SetToneClose(data[23]);
            sig.SetNoiseOpen(data[24]);
            sig.SetNoiseClose(data[25]);

            sig.SetSquelchLevel(data[26]);
            ba = ByteConverter.ReadBitArray(data, 27, 1);
            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 28, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,29));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,31));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,33));
        }
        else if (sig.GetSignalType() == SignalTypes.Digital)
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(data[15]);
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,16));

            ba = ByteConverter.ReadBitArray(data, 18, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            // This digital branch reads no VOX or direct-mode bits. Bits 2 to 7 of the flag word
            // are not read.
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));
        }
        else
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(data[15]);
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,16));

            ba = ByteConverter.ReadBitArray(data, 18, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));

            // The mixed branch reads the whole analog block, narrow-band bit included, after the
            // digital fields.
            sig.SetSquelchOpen(data[20]);
            sig.SetSquelchClose(data[21]);
            sig.SetToneOpen(data[22]);
            sig.SetToneClose(data[23]);
            sig.SetNoiseOpen(data[24]);
            sig.SetNoiseClose(data[25]);

            sig.SetSquelchLevel(data[26]);
            ba = ByteConverter.ReadBitArray(data, 27, 1);
            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 28, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,29));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,31));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,33));
        }

        // The second common byte adds three flags in bits 8 to 10. Timeout moves to 37, repeater
        // to 38, and the name to 39 to 70.
        ba = ByteConverter.ReadBitArray(data, 35, 2);

        sig.SetScanEnabled(ba[0]);
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 1));
        sig.SetRxOnly(ba[2]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 3, 5));
        sig.SetTxAllowed(ba[8]);
        sig.SetOffsetEnabled(ba[9]);
        sig.SetDecodeEnabled(ba[10]);
        sig.SetTimeoutTimer(data[37] * 15);
        sig.SetRepeaterSlot(data[38]);

        sig.SetName(ByteConverter.BytesToString(data,39,32));

        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());
                
                group.GetItems().Replace(existing, sig);
                
                break ;
            }
        }

        return true;
    }
    
    /// <summary>
    /// Channel layout routed as version 6. The contact id is a word at 15-16, the group list is at
    /// 17-18, digital flags are at 19-20 and analog runs from 21 to 35. The common fields are at
    /// 36-37, a word offset at 38-39 and the name at 42 to 73.
    /// </summary>
    public static bool ReadSignalTableV6(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();
        
        BitArray ba;

        Int32 key_in = ByteConverter.ReadUInt16(data,0);

        sig.SetId(key_in);
        sig.SetSignalType((SignalTypes)data[2]);
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 3) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 7) / 1000000);
        sig.SetPowerLevel(data[11]);

        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            sig.SetSquelchOpen(data[21]);
            sig.SetSquelchClose(data[22]);
            sig.SetToneOpen(data[23]);
            sig.SetToneClose(data[24]);
            sig.SetNoiseOpen(data[25]);
            sig.SetNoiseClose(data[26]);

            sig.SetSquelchLevel(data[27]);
            ba = ByteConverter.ReadBitArray(data, 28, 1);
            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 29, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,30));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,32));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,34));
        }
        else if (sig.GetSignalType() == SignalTypes.Digital)
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data,15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,17));

            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));
        }
        else
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data,15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,17));

            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));

            sig.SetSquelchOpen(data[21]);
            sig.SetSquelchClose(data[22]);
            sig.SetToneOpen(data[23]);
            sig.SetToneClose(data[24]);
            sig.SetNoiseOpen(data[25]);
            sig.SetNoiseClose(data[26]);

            sig.SetSquelchLevel(data[27]);
            ba = ByteConverter.ReadBitArray(data, 28, 1);
            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 29, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,30));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,32));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,34));
        }

        ba = ByteConverter.ReadBitArray(data, 36, 2);

        sig.SetScanEnabled(ba[0]);
        // Field widths change here: admit criteria takes bits 1-2, rx-only moves to bit 3, and the
        // scan list id shrinks to the 4 bits from 4 to 7.
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 2));
        sig.SetRxOnly(ba[3]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 4, 4));
        sig.SetTxAllowed(ba[8]);
        sig.SetOffsetEnabled(ba[9]);
        sig.SetDecodeEnabled(ba[10]);
        // The UInt16 at 38-39 is stored as the offset, ahead of timeout at 40 and repeater at 41.
        Int32 ss = ByteConverter.ReadUInt16(data, 38);
        sig.SetOffset(ss);
        sig.SetTimeoutTimer(data[40] * 15);
        sig.SetRepeaterSlot(data[41]);

        sig.SetName(ByteConverter.BytesToString(data,42,32));

        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());
                
                group.GetItems().Replace(existing, sig);
                
                break ;
            }
        }

        return true;
    }
    
    /// <summary>
    /// Channel layout routed as version 7. Digital fields match version 6 at 12 to 20, with VOX and
    /// direct mode added. Analog drops the threshold bytes and reads flags at 21-22, tones at 23
    /// and 25 and scramble at 27. The common fields are at 29-30, the offset at 31 and the name at
    /// 35 to 66.
    /// </summary>
    public static bool ReadSignalTableV7(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();
        
        BitArray ba;

        Int32 key_in = ByteConverter.ReadUInt16(data,0);

        sig.SetId(key_in);
        sig.SetSignalType((SignalTypes)data[2]);
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 3) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 7) / 1000000);
        sig.SetPowerLevel(data[11]);

        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            ba = ByteConverter.ReadBitArray(data, 21, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 22, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,23));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,25));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,27));
        }
        else if (sig.GetSignalType() == SignalTypes.Digital)
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data,15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,17));

            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetVox(ba[2]);
            sig.SetDirectMode(ba[3]);

            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));
        }
        else
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data,15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,17));

            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetVox(ba[2]);
            sig.SetDirectMode(ba[3]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));

            ba = ByteConverter.ReadBitArray(data, 21, 1);

            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);

            ba = ByteConverter.ReadBitArray(data, 22, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,23));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,25));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,27));
        }

        // Same bit split as version 6: admit criteria in bits 1-2, rx-only in bit 3, scan list id
        // in bits 4 to 7, and three flags in bits 8 to 10.
        ba = ByteConverter.ReadBitArray(data, 29, 2);

        sig.SetScanEnabled(ba[0]);
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 2));
        sig.SetRxOnly(ba[3]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 4, 4));
        sig.SetTxAllowed(ba[8]);
        sig.SetOffsetEnabled(ba[9]);
        sig.SetDecodeEnabled(ba[10]);
        Int32 ss = ByteConverter.ReadUInt16(data, 31);
        sig.SetOffset(ss);
        sig.SetTimeoutTimer(data[33] * 15);
        sig.SetRepeaterSlot(data[34]);

        sig.SetName(ByteConverter.BytesToString(data,35,32));

        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());
                
                group.GetItems().Replace(existing, sig);
                
                break ;
            }
        }

        return true;
    }
    
    /// <summary>
    /// Channel layout routed as version 8. Digital adds a flag byte at 21 and an alias id at 22, so
    /// the analog thresholds move to 23 to 29, flags to 30-31, tones to 32 and 34 and scramble to
    /// 36. The common flags are at 38-39, the offset at 40-41, timeout at 42, repeater at 43 and
    /// the name at 44 to 75.
    /// </summary>
    public static bool ReadSignalTableV8(byte[] data, SignalGroupCollection target)
    {
        SignalItem sig = new SignalItem();
        
        BitArray ba;

        Int32 key_in = ByteConverter.ReadUInt16(data,0);

        sig.SetId(key_in);
        sig.SetSignalType((SignalTypes)data[2]);
        sig.SetRxFrequency((decimal)ByteConverter.ReadInt32(data, 3) / 1000000);
        sig.SetTxFrequency((decimal)ByteConverter.ReadInt32(data, 7) / 1000000);
        sig.SetPowerLevel(data[11]);

        if (sig.GetSignalType() == SignalTypes.Analog)
        {
            sig.SetSquelchOpen(data[23]);
            sig.SetSquelchClose(data[24]);
            sig.SetToneOpen(data[25]);
            sig.SetToneClose(data[26]);
            sig.SetNoiseOpen(data[27]);
            sig.SetNoiseClose(data[28]);

            sig.SetSquelchLevel(data[29]);
            ba = ByteConverter.ReadBitArray(data, 30, 1);
            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 31, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,32));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,34));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,36));
        }
        else if (sig.GetSignalType() == SignalTypes.Digital)
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data,15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,17));

            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetVox(ba[2]);
            sig.SetDirectMode(ba[3]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));

            ba = ByteConverter.ReadBitArray(data, 21, 1);

            sig.SetGpsEnabled(ba[0]);
            sig.SetReverseBurstMode(ByteConverter.ReadBits(ba, 1, 1));
            // Bits 2 to 4 are read together as one three-bit field, so eight values are possible.
            sig.SetBusyLockMode(ByteConverter.ReadBits(ba, 2, 3));
            sig.SetGpsReport(ba[5]);
            sig.SetEncryptionLock(ba[6]);
            sig.SetAliasEnabled(ba[7]);

            sig.SetAliasId(data[22]);
        }
        else
        {
            sig.SetColorCode(data[12]);

            ba = ByteConverter.ReadBitArray(data, 13, 1);

            sig.SetNarrowBand(ba[0]);
            sig.SetTimeSlot(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetCallConfirm(ba[2]);
            sig.SetEncryption(ba[3]);
            sig.SetEmergencyAlarm(ba[4]);
            sig.SetDataCall(ba[5]);
            sig.SetEncryptionType(ByteConverter.ReadBits(ba, 6, 2));
            sig.SetEncryptionKey(data[14]);
            sig.SetContactId(ByteConverter.ReadUInt16(data,15));
            sig.SetGroupListId(ByteConverter.ReadUInt16(data,17));

            ba = ByteConverter.ReadBitArray(data, 19, 2);

            sig.SetRoaming(ba[0]);
            sig.SetMessageEnabled(ba[1]);
            sig.SetRoamingMode(ByteConverter.ReadBits(ba, 8, 2));
            sig.SetVoxLevel(ByteConverter.ReadBits(ba, 10, 2));
            sig.SetDirectModeSlot(ByteConverter.ReadBits(ba, 12, 2));
            sig.SetMessageMode(ByteConverter.ReadBits(ba, 14, 2));

            ba = ByteConverter.ReadBitArray(data, 21, 1);

            // The mixed branch reads byte 21 and the alias byte as digital does, then the full
            // analog block from 23, but not the VOX and direct-mode bits.
            sig.SetGpsEnabled(ba[0]);
            sig.SetReverseBurstMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetBusyLockMode(ByteConverter.ReadBits(ba, 2, 3));
            sig.SetGpsReport(ba[5]);
            sig.SetEncryptionLock(ba[6]);
            sig.SetAliasEnabled(ba[7]);

            sig.SetAliasId(data[22]);

            sig.SetSquelchOpen(data[23]);
            sig.SetSquelchClose(data[24]);
            sig.SetToneOpen(data[25]);
            sig.SetToneClose(data[26]);
            sig.SetNoiseOpen(data[27]);
            sig.SetNoiseClose(data[28]);

            sig.SetSquelchLevel(data[29]);
            ba = ByteConverter.ReadBitArray(data, 30, 1);
            sig.SetSquelchMode(ByteConverter.ReadBits(ba, 0, 1));
            sig.SetToneMode(ByteConverter.ReadBits(ba, 1, 1));
            sig.SetScrambleMode(ByteConverter.ReadBits(ba, 2, 2));
            sig.SetCompandMode(ByteConverter.ReadBits(ba, 4, 1));
            sig.SetBusyLock(ba[5]);
            sig.SetReverseBurst(ba[6]);
            sig.SetNarrowBand(ba[7]);

            ba = ByteConverter.ReadBitArray(data, 31, 1);

            sig.SetEmphasis(ba[0]);
            sig.SetSignalingMode(ByteConverter.ReadBits(ba, 1, 3));
            sig.SetPttIdMode(ByteConverter.ReadBits(ba, 4, 3));

            sig.SetRxTone(CapabilityHandler.ReadTone(data,32));
            sig.SetTxTone(CapabilityHandler.ReadTone(data,34));
            sig.SetScrambleCode(ByteConverter.ReadUInt16(data,36));
        }

        // The common block keeps the version 6 bit split. Its word offset, timeout and repeater
        // follow at 40 to 43.
        ba = ByteConverter.ReadBitArray(data, 38, 2);

        sig.SetScanEnabled(ba[0]);
        sig.SetAdmitCriteria(ByteConverter.ReadBits(ba, 1, 2));
        sig.SetRxOnly(ba[3]);
        sig.SetScanListId(ByteConverter.ReadBits(ba, 4, 4));
        sig.SetTxAllowed(ba[8]);
        sig.SetOffsetEnabled(ba[9]);
        sig.SetDecodeEnabled(ba[10]);
        Int32 ss = ByteConverter.ReadUInt16(data, 40);
        sig.SetOffset(ss);
        sig.SetTimeoutTimer(data[42] * 15);
        sig.SetRepeaterSlot(data[43]);

        sig.SetName(ByteConverter.BytesToString(data,44,32));

        foreach (Slot group in target)
        {
            if (group.GetItems().Contains(key_in))
            {
                SignalItem existing = group.GetItems()[key_in];

                sig.SetSlotIndex(existing.GetSlotIndex());
                
                group.GetItems().Replace(existing, sig);
                
                break ;
            }
        }

        return true;
    }
}
