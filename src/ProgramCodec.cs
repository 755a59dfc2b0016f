using BFDX.DP015P2.BaseClass.Datas;
using BFDX.Global.UIText;
using BFDX.IO;
using BFDX.PO.UIText;
using BFDX.SnNumber;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

internal sealed class ProgramCodec
{
    private static readonly byte[] FileSignature;

    static ProgramCodec()
    {
        FileSignature = new byte[16];
        byte[] signature = Encoding.ASCII.GetBytes(ObfuscatedStrings.ResolveString(-162106107));
        signature.CopyTo(FileSignature, 0);
    }

    internal static bool EncodeProgram(ControlFactory program, out byte[] fileData)
    {
        if (program == null)
        {
            fileData = null;
            return false;
        }
        try
        {
            string password = program.GetData().GetGeneralSettings().GetLabel();
            UsbSecureChannel.SetCipherKey(password);
            List<byte> output = new List<byte>();
            List<byte> payload = new List<byte>();
            output.AddRange(FileSignature);
            byte[] block = PacketSerializer.SerializeSession(program.GetData().GetDeviceProfile());
            block = PacketBuilder.BuildFramedPacket(BlockTypes.DeviceInfo, 0, block);
            block = PacketBuilder.BuildDataPacket(ByteCodes.CodeSixtyEight(), block);
            block = UsbSecureChannel.EncryptBytes(block);
            output.AddRange(block);
            payload.AddRange(Guid.NewGuid().ToByteArray());
            payload.AddRange(BuildPayload(program));
            block = UsbSecureChannel.EncryptBytes(payload.ToArray());
            output.AddRange(block);
            fileData = output.ToArray();
            return true;
        }
        catch
        {
            fileData = null;
            return false;
        }
    }

    internal static bool LoadProtectedProgram(Form owner, string password, byte[] fileData, out ControlFactory program)
    {
        try
        {
            if (fileData != null && fileData.Length > 48)
            {
                byte[] signature = new byte[16];
                Array.Copy(fileData, signature, 16);
                if (BytesEqual(signature, FileSignature))
                {
                    byte[] header = new byte[32];
                    Array.Copy(fileData, 16, header, 0, header.Length);
                    AddressDialog passwordDialog = new AddressDialog();
                    bool askPassword = false;
                    byte[] decrypted;
                    while (true)
                    {
                        UsbSecureChannel.SetCipherKey(password);
                        decrypted = UsbSecureChannel.DecryptBytes(header);
                        if (string.IsNullOrEmpty(password))
                        {
                            askPassword = true;
                        }
                        if (decrypted != null)
                        {
                            break;
                        }
                        if (!askPassword)
                        {
                            password = string.Empty;
                        }
                        else
                        {
                            Console.Beep();
                            if (passwordDialog.ShowDialog(owner) != DialogResult.OK)
                            {
                                program = null;
                                return false;
                            }
                            password = passwordDialog.GetText();
                        }
                    }
                    byte[] sessionData = new byte[16];
                    Array.Copy(decrypted, 8, sessionData, 0, 16);
                    DeviceProfile profile;
                    if (PacketDecoder.ReadSession(sessionData, out profile, false))
                    {
                        program = ControlFactory.CreateControl(profile.GetConfig(), profile.GetTransport(), profile.GetCommand(), false, profile.GetFirmwareVersion());
                        program.GetData().SetDeviceProfile(profile);
                        byte[] body = new byte[fileData.Length - 48];
                        Array.Copy(fileData, 48, body, 0, body.Length);
                        fileData = UsbSecureChannel.DecryptBytes(body);
                        if (ApplyBlocks(fileData, program))
                        {
                            program.GetData().GetGeneralSettings().Label = password;
                            return true;
                        }
                    }
                }
            }
        }
        catch
        {
        }
        program = null;
        return false;
    }

    private static bool ApplyBlocks(byte[] data, ControlFactory program)
    {
        int offset = 16;
        int length = 0;
        if (data.Length < 6)
        {
            return false;
        }
        while (offset + 6 < data.Length)
        {
            if (data[offset] != ByteCodes.CodeTwo() || data[offset + 1] != ByteCodes.CodeSixtyEight())
            {
                return false;
            }
            length = ByteConverter.ReadUInt16(data, offset + 2);
            if (data[offset + 5 + length] != ByteCodes.CodeThree())
            {
                return false;
            }
            byte[] block = new byte[6 + length];
            Array.Copy(data, offset, block, 0, block.Length);
            if (!UsbSecureChannel.ApplySettingsBlock(block, program.GetData()))
            {
                return false;
            }
            offset += block.Length;
        }
        return true;
    }

    private static void AppendBlock(List<byte> output, BlockTypes type, byte kind, byte[] body)
    {
        byte[] block = PacketBuilder.BuildFramedPacket(type, kind, body);
        block = PacketBuilder.BuildDataPacket(ByteCodes.CodeSixtyEight(), block);
        output.AddRange(block);
    }

    internal static byte[] BuildPayload(ControlFactory program)
    {
        if (program == null)
        {
            return null;
        }
        try
        {
            List<byte> output = new List<byte>();
            ByteDefaults kinds = program.GetKinds();
            DataFilter data = program.GetData();
            var features = data.GetFeatures();
            byte kind;

            AppendBlock(output, BlockTypes.IdentityInfo, 0, PacketSerializer.SerializePassword(data.GetDeviceProfile().GetDisplayName()));

            kind = kinds.GetGeneralSettingsKind();
            AppendBlock(output, BlockTypes.GeneralSettings, kind, PacketSerializer.SerializeDeviceConfigByKind(kind, data.GetGeneralSettings(), false, false));

            kind = kinds.GetByteValue05();
            AppendBlock(output, BlockTypes.ButtonSettings, kind, PacketSerializer.SerializeChannelSetByKind(kind, data.GetButtonSettings(), program));

            foreach (ListEntry message in data.GetShortMessages().ToList())
            {
                kind = kinds.GetShortMessageKind();
                AppendBlock(output, BlockTypes.ShortMessage, kind, PacketSerializer.SerializeTextByKind(kind, message));
            }

            if (features.IsAlternateOne())
            {
                kind = kinds.GetByteValue19();
                AppendBlock(output, BlockTypes.EncryptSettings, kind, PacketSerializer.SerializeStatusFlagByKind(kind, data.GetEncryptSettings()));
            }
            if (features.CanExport())
            {
                foreach (KeyedItem key in data.GetBaseKeys())
                {
                    kind = kinds.GetEncryptBaseKind();
                    AppendBlock(output, BlockTypes.EncryptBase, kind, PacketSerializer.SerializeOrderByKindAndMode(kind, key, ItemOwner.Base));
                }
            }
            if (data.GetArcOptions().CanExport())
            {
                foreach (KeyedItem key in data.GetArcKeys())
                {
                    kind = kinds.GetByteValue21();
                    AppendBlock(output, BlockTypes.EncryptARC, kind, PacketSerializer.SerializeOrderByKindAndMode(kind, key, ItemOwner.Arc));
                }
            }
            if (data.GetAesOptions().CanExport())
            {
                foreach (KeyedItem key in data.GetAesKeys())
                {
                    kind = kinds.GetEncryptAesKind();
                    AppendBlock(output, BlockTypes.EncryptAES, kind, PacketSerializer.SerializeOrderByKindAndMode(kind, key, ItemOwner.Aes));
                }
            }
            if (features.HasMenuSettings())
            {
                kind = kinds.GetMenuSettingsKind();
                AppendBlock(output, BlockTypes.MenuSettings, kind, PacketSerializer.SerializeStatusFlagsByKind(kind, data.GetMenuSettings()));
            }

            bool gpsEnabled;
            if (data.GetDeviceProfile().GetConfig().IsSupported())
            {
                gpsEnabled = data.GetDeviceProfile().GetCommand().GPSFunction;
            }
            else
            {
                gpsEnabled = features.HasGps();
            }
            if (gpsEnabled)
            {
                kind = kinds.GetByteValue18();
                AppendBlock(output, BlockTypes.GPSSettings, kind, PacketSerializer.SerializeTimeSettingsByKind(kind, data.GetGpsSettings()));
            }

            kind = kinds.GetByteValue08();
            AppendBlock(output, BlockTypes.SignalingSystem, kind, PacketSerializer.SerializeClockByKind(kind, data.GetSignalingSystem()));

            foreach (RecordItem record in data.GetSignalingSystem().GetMdcList())
            {
                kind = kinds.GetByteValue10();
                AppendBlock(output, BlockTypes.MDC, kind, PacketSerializer.SerializeChannelInfoByKind(kind, record));
            }
            foreach (Record2 alert in data.GetSignalingSystem().GetRedAlertList())
            {
                kind = kinds.GetByteValue09();
                AppendBlock(output, BlockTypes.DigitalRedAlert, kind, PacketSerializer.SerializeModuleInfoByKind(kind, alert));
            }

            List<ChannelInfo> addresses = data.GetSignalCatalog().CopyAnalogSignals();
            foreach (ChannelInfo address in addresses)
            {
                kind = kinds.GetByteValue12();
                AppendBlock(output, BlockTypes.AnalogAddress, kind, PacketSerializer.SerializeSignalInfoByKind(kind, address));
            }
            addresses = data.GetSignalCatalog().CopyDigitalSignals();
            foreach (ChannelInfo address in addresses)
            {
                kind = kinds.GetByteValue11();
                AppendBlock(output, BlockTypes.DigitalAddress, kind, PacketSerializer.SerializeSignalInfoByKind(kind, address));
            }

            foreach (Column group in data.GetRxGroups().ToList())
            {
                kind = kinds.GetByteValue13();
                AppendBlock(output, BlockTypes.RxGroup, kind, PacketSerializer.SerializeScaleTableByKind(kind, group));
            }

            foreach (Slot zone in data.GetZones())
            {
                kind = kinds.GetZoneKind();
                AppendBlock(output, BlockTypes.Zone, kind, PacketSerializer.SerializeChannelMapByKind(kind, zone, program));
            }
            foreach (Slot zone in data.GetZones())
            {
                foreach (SignalItem channel in zone.GetItems())
                {
                    kind = kinds.GetByteValue15();
                    bool encrypted = data.GetEncryptSettings() != null && data.GetEncryptSettings().GetFlag();
                    AppendBlock(output, BlockTypes.Channel, kind, PacketSerializer.SerializeChannelByKind(kind, channel, encrypted));
                }
            }

            kind = kinds.GetByteValue16();
            AppendBlock(output, BlockTypes.ScanSettings, kind, PacketSerializer.SerializeGaugeByKind(kind, data.GetScanSettings()));

            foreach (ChannelItem scanList in data.GetScanLists().ToList())
            {
                kind = kinds.GetByteValue17();
                AppendBlock(output, BlockTypes.Scan, kind, PacketSerializer.SerializeRegistryByKind(kind, scanList));
            }

            if (features.HasRoamSettings())
            {
                kind = kinds.GetByteValue23();
                AppendBlock(output, BlockTypes.RoamSettings, kind, PacketSerializer.SerializeLimitInfoByKind(kind, data.GetRoamSettings()));
            }
            if (features.HasRoamList())
            {
                foreach (Entry entry in data.GetRoamList().ToList())
                {
                    kind = kinds.GetByteValue24();
                    AppendBlock(output, BlockTypes.Roam, kind, PacketSerializer.SerializeValueTableByKind(kind, entry));
                }
            }

            if (features.HasTwoToneSystem())
            {
                foreach (Order item in data.GetTwoToneSystems().ToList())
                {
                    kind = kinds.GetByteValue25();
                    AppendBlock(output, BlockTypes.TwoToneSystem, kind, PacketSerializer.SerializeAlarmByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162106008));
            }
            if (features.HasTwoToneContacts())
            {
                foreach (PriceTier item in data.GetTwoToneContacts().ToList())
                {
                    kind = kinds.GetByteValue26();
                    AppendBlock(output, BlockTypes.TwoToneContact, kind, PacketSerializer.SerializeScheduleByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105988));
            }
            if (features.HasTwoToneProperties())
            {
                foreach (ItemGroup item in data.GetTwoToneProperties().ToList())
                {
                    kind = kinds.GetByteValue27();
                    AppendBlock(output, BlockTypes.TwoToneProperty, kind, PacketSerializer.SerializeCountersByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162106045));
            }

            if (features.HasFiveToneSignal())
            {
                kind = kinds.GetByteValue28();
                AppendBlock(output, BlockTypes.FiveToneSignal, kind, PacketSerializer.SerializeThresholdByKind(kind, data.GetFiveToneSignal()));
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105687));
            }
            if (features.HasFiveToneSequence())
            {
                foreach (PageRecord item in data.GetFiveToneSequences().ToList())
                {
                    kind = kinds.GetByteValue29();
                    AppendBlock(output, BlockTypes.FiveToneSequence, kind, PacketSerializer.SerializeNoteByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105668));
            }
            if (features.HasFiveToneEncode())
            {
                foreach (PageSettings item in data.GetFiveToneEncodes().ToList())
                {
                    kind = kinds.GetByteValue30();
                    AppendBlock(output, BlockTypes.FiveToneEncode, kind, PacketSerializer.SerializeLimitSetByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105723));
            }
            if (features.HasFiveToneDecode())
            {
                foreach (CodedRecord item in data.GetFiveToneDecodes().ToList())
                {
                    kind = kinds.GetByteValue31();
                    AppendBlock(output, BlockTypes.FiveToneDecode, kind, PacketSerializer.SerializeReportByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105624));
            }
            if (features.HasFiveToneAutoReply())
            {
                foreach (RankedEntry item in data.GetFiveToneAutoReplies().ToList())
                {
                    kind = kinds.GetByteValue32();
                    AppendBlock(output, BlockTypes.FiveToneAutoReply, kind, PacketSerializer.SerializeCycleByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105601));
            }
            if (features.HasFiveToneSystem())
            {
                foreach (Product item in data.GetFiveToneSystems().ToList())
                {
                    kind = kinds.GetByteValue33();
                    AppendBlock(output, BlockTypes.FiveToneSystem, kind, PacketSerializer.SerializeCalibrationByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105657));
            }
            if (features.HasFiveToneContacts())
            {
                foreach (SortableItem item in data.GetFiveToneContacts().ToList())
                {
                    kind = kinds.GetByteValue34();
                    AppendBlock(output, BlockTypes.FiveToneContact, kind, PacketSerializer.SerializeLabelByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105814));
            }
            if (features.HasFiveToneProperties())
            {
                foreach (SortableItem2 item in data.GetFiveToneProperties().ToList())
                {
                    kind = kinds.GetByteValue35();
                    AppendBlock(output, BlockTypes.FiveToneProperty, kind, PacketSerializer.SerializeProcessByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105808));
            }

            if (features.HasDtmfSignal())
            {
                kind = kinds.GetByteValue36();
                AppendBlock(output, BlockTypes.DtmfSignal, kind, PacketSerializer.SerializeIntervalByKind(kind, data.GetDtmfSignal()));
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105831));
            }
            if (features.HasDtmfEncode())
            {
                foreach (WindowLayout item in data.GetDtmfEncodes().ToList())
                {
                    kind = kinds.GetByteValue37();
                    AppendBlock(output, BlockTypes.DtmfEncode, kind, PacketSerializer.SerializeWindowByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105752));
            }
            if (features.HasDtmfDecode())
            {
                foreach (Record item in data.GetDtmfDecodes().ToList())
                {
                    kind = kinds.GetByteValue38();
                    AppendBlock(output, BlockTypes.DtmfDecode, kind, PacketSerializer.SerializeEventByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105733));
            }
            if (features.HasDtmfAutoReply())
            {
                foreach (LabeledItem item in data.GetDtmfAutoReplies().ToList())
                {
                    kind = kinds.GetByteValue39();
                    AppendBlock(output, BlockTypes.DtmfAutoReply, kind, PacketSerializer.SerializePulseByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105782));
            }
            if (features.HasDtmfSystem())
            {
                foreach (LimitSettings item in data.GetDtmfSystems().ToList())
                {
                    kind = kinds.GetByteValue40();
                    AppendBlock(output, BlockTypes.DtmfSystem, kind, PacketSerializer.SerializeRangeByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105762));
            }
            if (features.HasDtmfContacts())
            {
                foreach (Ticket item in data.GetDtmfContacts().ToList())
                {
                    kind = kinds.GetByteValue41();
                    AppendBlock(output, BlockTypes.DtmfContact, kind, PacketSerializer.SerializeTextPairByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105439));
            }
            if (features.HasDtmfProperties())
            {
                foreach (SortableRecord item in data.GetDtmfProperties().ToList())
                {
                    kind = kinds.GetDtmfPropertyKind();
                    AppendBlock(output, BlockTypes.DtmfProperty, kind, PacketSerializer.SerializeProfileByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105421));
            }

            if (features.HasPhoneList())
            {
                foreach (SortableItem3 item in data.GetPhoneList())
                {
                    kind = kinds.GetByteValue44();
                    AppendBlock(output, BlockTypes.Phone, kind, PacketSerializer.SerializeIdentityByKind(kind, item));
                }
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105468));
            }

            if (features.HasMonitorFeatures())
            {
                var monitor = data.GetMonitorSettings();
                if (features.HasMonitorConfig())
                {
                    kind = kinds.GetByteValue45();
                    AppendBlock(output, BlockTypes.Config, kind, PacketSerializer.SerializeStatusCodeByKind(kind, monitor.Config));
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105368));
                }
                if (features.HasRemoteShut())
                {
                    kind = kinds.GetByteValue46();
                    AppendBlock(output, BlockTypes.RemoteShut, kind, PacketSerializer.SerializeFlagSetByKind(kind, monitor.RemoteShut));
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105345));
                }
                if (features.HasEmergencyAlert())
                {
                    kind = kinds.GetByteValue47();
                    AppendBlock(output, BlockTypes.EmergencyAlert, kind, PacketSerializer.SerializeConnectionByKind(kind, monitor.EmergencyAlert));
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105402));
                }
                if (features.HasAutoPositionMonitor())
                {
                    kind = kinds.GetByteValue48();
                    AppendBlock(output, BlockTypes.AutoPosMonitor, kind, PacketSerializer.SerializeRatingByKind(kind, monitor.AutoPositionMonitor));
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105563));
                }
                if (features.HasAreaMonitor())
                {
                    foreach (AreaMonitorEntry area in monitor.AreaMonitors)
                    {
                        kind = kinds.GetAreaMonitorKind();
                        AppendBlock(output, BlockTypes.AreaMonitor, kind, PacketSerializer.SerializePositionByKind(kind, area));
                    }
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105589));
                }
                if (features.HasSentryMonitor())
                {
                    kind = kinds.GetByteValue50();
                    AppendBlock(output, BlockTypes.SentryMonitor, kind, PacketSerializer.SerializeCoordinateByKind(kind, monitor.SentryMonitor));
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105579));
                }
                if (features.HasMoveMonitor())
                {
                    kind = kinds.GetByteValue51();
                    AppendBlock(output, BlockTypes.MoveMonitor, kind, PacketSerializer.SerializeOptionByKind(kind, monitor.MoveMonitor));
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105487));
                }
                if (features.HasPatrol())
                {
                    foreach (FormatOptions patrol in monitor.Patrols)
                    {
                        kind = kinds.GetByteValue52();
                        AppendBlock(output, BlockTypes.Patrol, kind, PacketSerializer.SerializeCellByKind(kind, patrol));
                    }
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162105509));
                }
                if (features.HasRfid())
                {
                    kind = kinds.GetByteValue53();
                    AppendBlock(output, BlockTypes.RFID, kind, PacketSerializer.SerializeTransmitByKind(kind, monitor.Rfid));
                    Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162107218));
                }
            }

            if (features.HasDeviceIdList())
            {
                AppendBlock(output, BlockTypes.DeviceIDList, 0, PacketSerializer.SerializeIndexList(data.GetDeviceIdList()));
            }
            return output.ToArray();
        }
        catch
        {
            return null;
        }
    }

    private static bool BytesEqual(byte[] first, byte[] second)
    {
        if (first == second)
        {
            return true;
        }
        if (first == null || second == null || first.Length != second.Length)
        {
            return false;
        }
        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }
        return true;
    }

    public static void NewDocument(Form owner)
    {
        if (owner != null && owner.IsMdiContainer)
        {
            ProgramDialog dialog = new ProgramDialog();
            if (dialog.ShowDialog(owner) == DialogResult.OK)
            {
                owner.Cursor = Cursors.WaitCursor;
                Version version = new Version(0, 0, 0);
                if (dialog.GetModel().VocoderKeyType != KeyType.None)
                {
                    version = new Version(0, 0, 0, 0);
                }
                ControlFactory program = ControlFactory.CreateControl(dialog.GetModel(), dialog.GetRange(), dialog.GetFunctions(), true, version);
                string path = GetUniqueFilePath(owner, dialog.GetModel().ProductName);
                OpenChildWindow(owner, program, path);
                owner.Cursor = Cursors.Default;
            }
        }
    }

    public static void AttachChildWindow(Form owner, MainForm3 child)
    {
        if (owner != null && owner.IsMdiContainer)
        {
            ControlFactory program = child.GetAppContext();
            string path = GetUniqueFilePath(owner, program.GetData().GetDeviceProfile().GetConfig().ProductName);
            child.MdiParent = owner;
            child.SetFilePath(path);
            child.ApplyFont();
            child.Show();
            UpdateWindowMenu(child, null);
            child.FormClosed += new FormClosedEventHandler(UpdateWindowMenu);
        }
    }

    private static string GetUniqueFilePath(Form owner, string productName)
    {
        string path;
        int index = 0;
        while (true)
        {
            index++;
            path = AppDataPaths.GetUserDataFolder() + productName + "-" + index + AppDataPaths.GetConfigFileName();
            if (!File.Exists(path) && !IsFileOpen(owner, path))
            {
                break;
            }
        }
        return path;
    }

    private static bool IsFileOpen(Form owner, string path)
    {
        if (owner != null && owner.IsMdiContainer)
        {
            foreach (Form mdiChild in owner.MdiChildren)
            {
                MainForm3 child = mdiChild as MainForm3;
                if (child != null && child.GetFilePath() == path)
                {
                    return true;
                }
            }
        }
        return false;
    }

    private static void OpenChildWindow(Form owner, ControlFactory program, string path)
    {
        if (owner != null && owner.IsMdiContainer)
        {
            MainForm3 child = new MainForm3(program);
            if (!child.IsDisposed)
            {
                child.MdiParent = owner;
                child.SetFilePath(path);
                child.ApplyFont();
                child.Show();
                UpdateWindowMenu(child, null);
                child.FormClosed += new FormClosedEventHandler(UpdateWindowMenu);
            }
        }
    }

    private static void UpdateWindowMenu(object sender, FormClosedEventArgs e)
    {
        MainForm3 child = sender as MainForm3;
        if (child == null)
        {
            return;
        }
        int threshold = e == null ? 1 : 2;
        bool showList = child.MdiParent.MdiChildren.Length > threshold;
        child.MdiParent.MainMenuStrip.MdiWindowListItem.Enabled = showList;
        child.MdiParent.MainMenuStrip.MdiWindowListItem.Visible = showList;
    }

    public static void OpenFile(Form owner)
    {
        if (owner != null && owner.IsMdiContainer)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = AppDataPaths.GetUserDataFolder();
            dialog.Filter = AppDataPaths.GetBackupFileName();
            dialog.ValidateNames = true;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                owner.Cursor = Cursors.WaitCursor;
                string fileName = dialog.FileName;
                FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                long remaining = stream.Length;
                int offset = 0;
                byte[] data = new byte[remaining];
                while (remaining > 0L)
                {
                    if (remaining > int.MaxValue)
                    {
                        stream.Read(data, offset, int.MaxValue);
                        offset += int.MaxValue;
                        remaining -= int.MaxValue;
                    }
                    else
                    {
                        stream.Read(data, offset, (int)remaining);
                        remaining = 0L;
                    }
                }
                stream.Close();
                if (!OpenProgramData(owner, data, fileName))
                {
                    Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5650));
                }
                owner.Cursor = Cursors.Default;
            }
        }
    }

    private static bool OpenProgramData(Form owner, byte[] data, string path)
    {
        if (owner != null && owner.IsMdiContainer)
        {
            string password = string.Empty;
            MainForm3 activeChild = owner.ActiveMdiChild as MainForm3;
            if (activeChild != null && activeChild.GetFilePath() == path)
            {
                password = activeChild.GetAppContext().GetData().GetGeneralSettings().GetLabel();
            }
            ControlFactory program;
            if (LoadProtectedProgram(owner, password, data, out program))
            {
                foreach (Form mdiChild in owner.MdiChildren)
                {
                    MainForm3 child = (MainForm3)mdiChild;
                    if (child.GetFilePath() == path
                        && child.GetAppContext().GetData().GetDeviceProfile().GetConfig().GetPrimaryCode() == program.GetData().GetDeviceProfile().GetConfig().GetPrimaryCode()
                        && child.GetAppContext().GetData().GetDeviceProfile().GetTransport().Equals(program.GetData().GetDeviceProfile().GetTransport())
                        && child.GetAppContext().GetData().LoadFrom(program.GetData()))
                    {
                        child.GetAppContext().GetData().GetGeneralSettings().Label = program.GetData().GetGeneralSettings().GetLabel();
                        child.Select();
                        child.ApplyFont();
                        return true;
                    }
                }
                if (program.GetData().LoadFrom(null))
                {
                    OpenChildWindow(owner, program, path);
                    return true;
                }
                return false;
            }
        }
        return false;
    }

    public static bool ImportXmlDocument(Form owner, out string message)
    {
        message = Localizer.GetTextByCode(5680);
        if (owner == null || !owner.IsMdiContainer)
        {
            return false;
        }
        OpenFileDialog openDialog = new OpenFileDialog();
        openDialog.InitialDirectory = AppDataPaths.GetUserDataFolder();
        openDialog.Filter = AppDataPaths.GetTempFileName();
        openDialog.ValidateNames = true;
        openDialog.CheckFileExists = true;
        openDialog.CheckPathExists = true;
        if (openDialog.ShowDialog() != DialogResult.OK)
        {
            return true;
        }
        string fileName = openDialog.FileName;
        string password = string.Empty;
        MainForm3 activeChild = owner.ActiveMdiChild as MainForm3;
        if (activeChild != null && activeChild.GetFilePath() == fileName)
        {
            password = activeChild.GetAppContext().GetData().GetGeneralSettings().GetLabel();
        }
        byte[] fileData = null;
        if (!ReadFileBytes(owner, ref password, fileName, ref fileData))
        {
            return false;
        }
        try
        {
            MemoryStream stream = new MemoryStream(fileData);
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(stream);
            stream.Dispose();
            RadioModel model = null;
            IntRange range = null;
            FunctionDefinition functions = null;
            Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162107213));
            if (ReadDeviceInfo(ref document, ref model, ref range, ref functions))
            {
                ProgramDialog programDialog = new ProgramDialog(model, range, functions);
                if (programDialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return true;
                }
                owner.Cursor = Cursors.WaitCursor;
                ControlFactory program = ControlFactory.CreateControl(programDialog.GetModel(), programDialog.GetRange(), programDialog.GetFunctions(), true, new Version(0, 0, 0));
                DataFilter data = program.GetData();
                ByteDefaults kinds = program.GetKinds();
                var features = data.GetFeatures();
                XmlNode root;

                if (features.HasRoleOwner())
                {
                    data.GetGeneralSettings().Label = password;
                    if (!ReadGeneralSettings(ref document, data.GetGeneralSettings(), features, kinds.GetGeneralSettingsKind()))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162107248));
                        return false;
                    }
                }

                if (features.HasAddressBook())
                {
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode addressNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107148));
                    if (addressNode != null)
                    {
                        if (features.CanModify())
                        {
                            XmlNode analogNode = addressNode.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107172));
                            if (!ReadAddresses(analogNode, data.GetSignalCatalog(), features, kinds.GetByteValue12(), false))
                            {
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162107360));
                                return false;
                            }
                        }
                        if (features.CanView())
                        {
                            XmlNode digitalNode = addressNode.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107380));
                            if (!ReadAddresses(digitalNode, data.GetSignalCatalog(), features, kinds.GetByteValue11(), true))
                            {
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162107373));
                                return false;
                            }
                        }
                    }
                }

                if (features.HasRxGroups() && !ReadRxGroups(ref document, data.GetRxGroups(), kinds.GetByteValue13()))
                {
                    Logger.LogNote(ObfuscatedStrings.ResolveString(-162107266));
                    return false;
                }

                if (features.IsSupported())
                {
                    int maxActiveZones = data.GetMaxActiveZones();
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode zonesNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107328));
                    if (zonesNode != null && !ReadZones(zonesNode, maxActiveZones, data.GetZones(), features))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162107305));
                        return false;
                    }
                }

                if (features.IsSupported())
                {
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode channelsNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106946));
                    int channelsVersion = Convert.ToInt32(GetChildText(channelsNode, ObfuscatedStrings.ResolveString(-162107002), string.Empty));
                    if (channelsNode != null)
                    {
                        XmlNodeList channelNodes = channelsNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106992));
                        foreach (XmlNode channelNode in channelNodes)
                        {
                            int channelId = Convert.ToInt32(GetChildText(channelNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty));
                            SignalItem channel = data.GetZones().GetSignalAt(channelId);
                            if (channel != null)
                            {
                                channel.SetName(GetChildText(channelNode, ObfuscatedStrings.ResolveString(-162131953), string.Empty));
                                channel.SetSignalType((SignalTypes)Enum.Parse(typeof(SignalTypes), GetChildText(channelNode, ObfuscatedStrings.ResolveString(-162106898), string.Empty)));
                                if (features.CanEdit())
                                {
                                    ReadChannel(channelNode, channel, channelsVersion);
                                }
                                else
                                {
                                    channel.Reset();
                                }
                            }
                        }
                    }
                }

                if (features.ExtraUnsupported01() && !ReadScanSettings(ref document, data.GetScanSettings(), features, kinds.GetByteValue16()))
                {
                    Logger.LogNote(ObfuscatedStrings.ResolveString(-162106895));
                    return false;
                }

                if (features.HasLegacyMode())
                {
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode scanListsNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106937));
                    if (scanListsNode != null)
                    {
                        string listVersion = scanListsNode[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
                        XmlNodeList scanListNodes = scanListsNode.SelectNodes(ObfuscatedStrings.ResolveString(-162107094));
                        foreach (XmlNode scanListNode in scanListNodes)
                        {
                            string scanListId = GetChildText(scanListNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                            ChannelItem scanList = data.GetScanLists().FindById(Convert.ToInt32(scanListId));
                            if (scanList == null)
                            {
                                scanList = new ChannelItem();
                                data.GetScanLists().Add(scanList);
                            }
                            if (!ReadScanList(scanListNode, scanList, features))
                            {
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162107097));
                                return false;
                            }
                        }
                    }
                }

                if (features.HasRoamSettings() && !ReadRoamSettings(ref document, data.GetRoamSettings(), features, kinds.GetByteValue23()))
                {
                    Logger.LogNote(ObfuscatedStrings.ResolveString(-162106895));
                    return false;
                }

                if (features.HasRoamList())
                {
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode roamNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107122));
                    if (roamNode != null)
                    {
                        string roamVersion = roamNode[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
                        XmlNodeList entryNodes = roamNode.SelectNodes(ObfuscatedStrings.ResolveString(-162107115));
                        foreach (XmlNode entryNode in entryNodes)
                        {
                            string entryId = GetChildText(entryNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                            Entry entry = data.GetRoamList().FindById(Convert.ToInt32(entryId));
                            if (entry == null)
                            {
                                entry = new Entry();
                                data.GetRoamList().Add(entry);
                            }
                            if (!ReadRoamEntry(entryNode, entry, features))
                            {
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162107026));
                                return false;
                            }
                        }
                    }
                }

                if (features.IsAlternateOne() && !ReadEncryptSettings(ref document, data.GetEncryptSettings(), features, kinds.GetByteValue19()))
                {
                    Logger.LogNote(ObfuscatedStrings.ResolveString(-162107063));
                    return false;
                }

                if (features.CanExport())
                {
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode baseKeysNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107056));
                    if (baseKeysNode != null)
                    {
                        string baseVersion = baseKeysNode[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
                        XmlNodeList keyNodes = baseKeysNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106689));
                        foreach (XmlNode keyNode in keyNodes)
                        {
                            string keyId = GetChildText(keyNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                            KeyedItem key = data.GetBaseKeys().FindById(Convert.ToInt32(keyId));
                            if (key == null)
                            {
                                key = new KeyedItem();
                                data.GetBaseKeys().Add(key);
                            }
                            if (!ReadKey(keyNode, key, features, 10))
                            {
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162106751));
                                return false;
                            }
                        }
                    }
                }

                if (data.GetArcOptions().CanExport())
                {
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode arcKeysNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106655));
                    if (arcKeysNode != null)
                    {
                        string arcVersion = arcKeysNode[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
                        XmlNodeList keyNodes = arcKeysNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106689));
                        foreach (XmlNode keyNode in keyNodes)
                        {
                            string keyId = GetChildText(keyNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                            KeyedItem key = data.GetArcKeys().FindById(Convert.ToInt32(keyId));
                            if (key == null)
                            {
                                key = new KeyedItem();
                                data.GetArcKeys().Add(key);
                            }
                            if (!ReadKey(keyNode, key, data.GetArcOptions(), 10))
                            {
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162106675));
                                return false;
                            }
                        }
                    }
                }

                if (data.GetAesOptions().CanExport())
                {
                    root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
                    XmlNode aesKeysNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106838));
                    if (aesKeysNode != null)
                    {
                        string aesVersion = aesKeysNode[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
                        XmlNodeList keyNodes = aesKeysNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106689));
                        foreach (XmlNode keyNode in keyNodes)
                        {
                            string keyId = GetChildText(keyNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                            KeyedItem key = data.GetAesKeys().FindById(Convert.ToInt32(keyId));
                            if (key == null)
                            {
                                key = new KeyedItem();
                                data.GetAesKeys().Add(key);
                            }
                            if (!ReadKey(keyNode, key, data.GetAesOptions(), 64))
                            {
                                Logger.LogNote(ObfuscatedStrings.ResolveString(-162106825));
                                return false;
                            }
                        }
                    }
                }

                string path = GetUniqueFilePath(owner, programDialog.GetModel().ProductName);
                if (data.LoadFrom(null))
                {
                    OpenChildWindow(owner, program, path);
                    owner.Cursor = Cursors.Default;
                    return true;
                }
                owner.Cursor = Cursors.Default;
                return false;
            }
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadFileBytes(Form owner, ref string password, string path, ref byte[] data)
    {
        try
        {
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
            data = new byte[(int)stream.Length];
            stream.Read(data, 0, (int)stream.Length);
            stream.Close();
            return true;
        }
        catch
        {
        }
        return false;
    }

    private static string GetElementText(XmlElement element, string defaultValue)
    {
        try
        {
            return element.InnerText;
        }
        catch
        {
        }
        return defaultValue;
    }

    private static string GetNodeText(XmlNode node)
    {
        try
        {
            return node.InnerText;
        }
        catch
        {
        }
        return null;
    }

    private static string GetChildText(XmlNode node, string name, string defaultValue)
    {
        try
        {
            XmlElement element = node[name];
            return GetElementText(element, defaultValue);
        }
        catch
        {
        }
        return null;
    }

    private static bool ReadDeviceInfo(ref XmlDocument document, ref RadioModel model, ref IntRange range, ref FunctionDefinition functions)
    {
        try
        {
            XmlNode root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
            XmlNode deviceNode = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106860));
            XmlElement element = deviceNode[ObfuscatedStrings.ResolveString(-162107002)];
            string version = element.InnerText;
            XmlNode child = deviceNode.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106777));
            element = child[ObfuscatedStrings.ResolveString(-162106765)];
            string code = element.InnerText;
            model = ProfileRegistry.FindProfile(code, false, true);
            functions = ProfileRegistry.CommandFor(code, model.HasAlternate());
            child = deviceNode.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106813));
            element = child[ObfuscatedStrings.ResolveString(-162106794)];
            int minimum = int.Parse(element.InnerText);
            element = child[ObfuscatedStrings.ResolveString(-162106460)];
            int maximum = int.Parse(element.InnerText);
            range = new IntRange(minimum, maximum);
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadGeneralSettings(ref XmlDocument document, PropertyBag settings, AccessChecker access, byte kind)
    {
        try
        {
            XmlNode root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
            XmlNode node = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106446));
            if (node == null)
            {
                return true;
            }
            string version = node[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
            string text = null;
            if (access.HasRoleGuest())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162106472), string.Empty);
                settings.Width = Convert.ToInt32(text);
            }
            if (access.CanCachePages())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162106389), settings.GetMargin().ToString());
                settings.Margin = Convert.ToInt32(text);
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadAddresses(XmlNode node, SignalCatalog catalog, CallPermissions permissions, byte kind, bool digital)
    {
        try
        {
            string version = node[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
            string text = null;
            SignalTypes signalType = digital ? SignalTypes.Digital : SignalTypes.Analog;
            XmlNodeList addressNodes = node.SelectNodes(ObfuscatedStrings.ResolveString(-162135250));
            foreach (XmlNode addressNode in addressNodes)
            {
                text = GetChildText(addressNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                ChannelInfo info = catalog.FindById(signalType, Convert.ToInt32(text));
                if (info == null)
                {
                    info = new ChannelInfo();
                    info.ID = Convert.ToInt32(text);
                    catalog.TryAddSignal(info);
                }
                info.Name = GetChildText(addressNode, ObfuscatedStrings.ResolveString(-162131953), string.Empty);
                text = GetChildText(addressNode, ObfuscatedStrings.ResolveString(-162106394), string.Empty);
                info.SetEncodedValue(Convert.ToInt32(text));
                text = GetChildText(addressNode, ObfuscatedStrings.ResolveString(-162106379), string.Empty);
                info.SetCallType((CallTypes)Enum.Parse(typeof(CallTypes), text));
            }
            return true;
        }
        catch
        {
        }
        return false;
    }

    private static bool ReadRxGroups(ref XmlDocument document, NamedEntryCollection groups, byte kind)
    {
        try
        {
            XmlNode root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
            XmlNode node = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106430));
            if (node == null)
            {
                return true;
            }
            string version = node[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
            if (kind.ToString() != version)
            {
                return true;
            }
            string text = null;
            XmlNodeList groupNodes = node.SelectNodes(ObfuscatedStrings.ResolveString(-162106582));
            foreach (XmlNode groupNode in groupNodes)
            {
                text = GetChildText(groupNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                Column group = groups.FindById(Convert.ToInt32(text));
                if (group == null)
                {
                    group = new Column();
                    group.ID = Convert.ToInt32(text);
                    groups.TryAdd(group);
                }
                text = GetChildText(groupNode, ObfuscatedStrings.ResolveString(-162131953), string.Empty);
                group.Name = text;
                XmlNode membersNode = groupNode.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106568));
                XmlNodeList members = membersNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106613));
                for (int i = 0; i < members.Count; i++)
                {
                    text = GetNodeText(members[i]);
                    group.AddValue(Convert.ToInt32(text));
                }
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadZones(XmlNode node, int maxActiveZones, SignalGroupCollection zones, FeatureFlags4 flags)
    {
        try
        {
            string text = null;
            XmlNodeList zoneNodes = node.SelectNodes(ObfuscatedStrings.ResolveString(-162106618));
            int activeCount = 0;
            foreach (XmlNode zoneNode in zoneNodes)
            {
                text = GetChildText(zoneNode, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
                Slot zone = zones.GetGroup(Convert.ToInt32(text));
                if (zone == null)
                {
                    zone = new Slot();
                    zone.SetPosition(Convert.ToInt32(text));
                    zones.Add(zone);
                }
                text = GetChildText(zoneNode, ObfuscatedStrings.ResolveString(-162131953), string.Empty);
                zone.SetLabel(text);
                if (activeCount < maxActiveZones)
                {
                    text = GetChildText(zoneNode, ObfuscatedStrings.ResolveString(-162106605), ObfuscatedStrings.ResolveString(-162106514));
                    bool active = Convert.ToBoolean(text);
                    if (active)
                    {
                        activeCount++;
                    }
                    zone.SetIsActive(active);
                }
                else
                {
                    zone.SetIsActive(false);
                }
                XmlNode membersNode = zoneNode.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106568));
                XmlNodeList members = membersNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106613));
                foreach (XmlNode member in members)
                {
                    text = GetNodeText(member);
                    int channelId = Convert.ToInt32(text);
                    if (channelId >= 65535)
                    {
                        break;
                    }
                    SignalItem channel = zones.GetSignalAt(channelId);
                    if (channel == null)
                    {
                        channel = new SignalItem();
                        channel.SetId(Convert.ToInt32(text));
                        zone.GetItems().Add(channel);
                    }
                }
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadChannel(XmlNode node, SignalItem channel, int version)
    {
        try
        {
            string text = null;
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162106502), channel.GetColorCode().ToString());
            channel.SetColorCode(Convert.ToInt32(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162106546), channel.GetWideBand().ToString());
            channel.SetWideBand(Convert.ToBoolean(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162106529), string.Empty);
            channel.SetRxFrequency(Convert.ToDecimal(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104159), string.Empty);
            channel.SetRxCode(Convert.ToInt32(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104130), string.Empty);
            channel.SetTxFrequency(Convert.ToDecimal(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104192), string.Empty);
            channel.SetTxCode(Convert.ToInt32(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104176), channel.GetScanEnabled().ToString());
            channel.SetScanEnabled(Convert.ToBoolean(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104092), channel.GetTalkAround().ToString());
            channel.SetTalkAround(Convert.ToBoolean(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104120), channel.GetRxOnly().ToString());
            channel.SetRxOnly(Convert.ToBoolean(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104100), channel.GetTimeoutTimer().ToString());
            channel.SetTimeoutTimer(Convert.ToInt32(text));
            if (version == 930)
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104287), channel.GetSquelchMode().ToString());
                int level = Convert.ToInt32(text);
                if (level == 0 || level == 1)
                {
                    channel.SetSquelchMode(0);
                    channel.SetSquelchLevel(level);
                }
                else
                {
                    channel.SetSquelchMode(1);
                    channel.SetSquelchLevel(level - 5);
                }
            }
            else
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104269), channel.GetSquelchLevel().ToString());
                channel.SetSquelchLevel(Convert.ToInt32(text));
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104318), channel.GetBusyLock().ToString());
                channel.SetBusyLock(Convert.ToBoolean(text));
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104287), channel.GetSquelchMode().ToString());
                channel.SetSquelchMode(Convert.ToInt32(text));
            }
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104215), channel.GetPowerLevel().ToString());
            channel.SetPowerLevel(Convert.ToInt32(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104196), channel.GetAdmitCriteria().ToString());
            channel.SetAdmitCriteria(Convert.ToInt32(text));
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104247), string.Empty);
            channel.SetScanListId(Convert.ToInt32(text));
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadScanSettings(ref XmlDocument document, GaugeInfo settings, ExtraFeatureFlags flags, byte kind)
    {
        try
        {
            XmlNode root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
            XmlNode node = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162104229));
            if (node == null)
            {
                return true;
            }
            string version = node[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
            if (kind.ToString() != version)
            {
                return true;
            }
            string text;
            if (flags.ExtraUnsupported02())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103892), string.Empty);
                settings.SetMode(Convert.ToInt32(text));
            }
            if (flags.ExtraUnsupported03())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103875), string.Empty);
                settings.SetHold(Convert.ToBoolean(text));
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadScanList(XmlNode node, ChannelItem scanList, FeatureFlags7 flags)
    {
        try
        {
            string text = GetChildText(node, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
            scanList.ID = Convert.ToInt32(text);
            scanList.Name = GetChildText(node, ObfuscatedStrings.ResolveString(-162131953), string.Empty);
            if (flags.HasEncryption())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103935), string.Empty);
                scanList.SetTalkBack(Convert.ToBoolean(text));
            }
            if (flags.HasPriorityOne())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103915), string.Empty);
                scanList.SetPriorityChannel1(Convert.ToInt32(text));
            }
            if (flags.HasPriorityTwo())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103813), string.Empty);
                scanList.SetPriorityChannel2(Convert.ToInt32(text));
            }
            if (flags.HasTracing())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103818), string.Empty);
                scanList.SetHangTime(Convert.ToInt32(text));
            }
            if (flags.HasLogging())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103846), string.Empty);
                scanList.SetTxChannel(Convert.ToInt32(text));
            }
            if (flags.HasCompression())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104029), string.Empty);
                bool skipEnabled = false;
                if (!bool.TryParse(text, out skipEnabled))
                {
                    skipEnabled = text == ObfuscatedStrings.ResolveString(-162133100);
                }
                scanList.SetSkipEnabled(skipEnabled);
            }
            if (flags.HasThrottling())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162104016), string.Empty);
                scanList.SetRevertChannel(Convert.ToInt32(text));
            }
            XmlNode membersNode = node.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106568));
            XmlNodeList members = membersNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106613));
            foreach (XmlNode member in members)
            {
                text = GetNodeText(member);
                scanList.AddChannel(Convert.ToInt32(text));
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadRoamSettings(ref XmlDocument document, StateHolder settings, OptionFlagsBlock flags, byte kind)
    {
        try
        {
            XmlNode root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
            XmlNode node = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162104057));
            if (node == null)
            {
                return true;
            }
            string version = node[ObfuscatedStrings.ResolveString(-162107002)].InnerText;
            if (kind.ToString() != version)
            {
                return true;
            }
            string text;
            if (flags.HasOptionFlag())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103960), string.Empty);
                settings.SetFlag(Convert.ToBoolean(text));
            }
            if (flags.HasOptionLevel())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103951), string.Empty);
                settings.SetLevel(Convert.ToInt32(text));
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadRoamEntry(XmlNode node, Entry entry, DefaultFlags flags)
    {
        try
        {
            string text = GetChildText(node, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
            entry.ID = Convert.ToInt32(text);
            entry.Name = GetChildText(node, ObfuscatedStrings.ResolveString(-162131953), string.Empty);
            if (flags.HasSignalLevel())
            {
                text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103997), string.Empty);
                int level = Convert.ToInt32(text);
                if (level > 80 && level < 120)
                {
                    level = -level;
                }
                else if (level > -80)
                {
                    level = -80;
                }
                else if (level < -120)
                {
                    level = -120;
                }
                entry.SetPriority(level);
            }
            XmlNode membersNode = node.SelectSingleNode(ObfuscatedStrings.ResolveString(-162106568));
            XmlNodeList members = membersNode.SelectNodes(ObfuscatedStrings.ResolveString(-162106613));
            foreach (XmlNode member in members)
            {
                text = GetNodeText(member);
                if (text == ObfuscatedStrings.ResolveString(-162103972))
                {
                    break;
                }
                entry.AddId(Convert.ToInt32(text));
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadEncryptSettings(ref XmlDocument document, FlagHolder settings, AlternateFlags flags, byte kind)
    {
        try
        {
            XmlNode root = document.SelectSingleNode(ObfuscatedStrings.ResolveString(-162107141));
            XmlNode node = root.SelectSingleNode(ObfuscatedStrings.ResolveString(-162103640));
            if (node == null)
            {
                return true;
            }
            if (flags.IsAlternateTwo())
            {
                string text = GetChildText(node, ObfuscatedStrings.ResolveString(-162103618), string.Empty);
                settings.SetFlag(ParseBool(text));
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool ReadKey(XmlNode node, KeyedItem key, ExportOptions options, int keyLength)
    {
        try
        {
            string text = GetChildText(node, ObfuscatedStrings.ResolveString(-162131944), string.Empty);
            key.ID = Convert.ToInt32(text);
            key.Name = GetChildText(node, ObfuscatedStrings.ResolveString(-162131953), string.Empty);
            if (options.CanImport())
            {
                int quotedLength = keyLength + 2;
                string value = GetChildText(node, ObfuscatedStrings.ResolveString(-162128559), string.Empty);
                if (value.Length == quotedLength)
                {
                    key.Key = value.Substring(0, keyLength);
                }
                else if (value.Length > quotedLength)
                {
                    key.Key = DecodeHexKey(value);
                }
                else
                {
                    key.Key = value;
                }
            }
            text = GetChildText(node, ObfuscatedStrings.ResolveString(-162128217), string.Empty);
            key.OrderID = Convert.ToInt32(text);
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static string DecodeHexKey(string hex)
    {
        int length = hex.Length;
        byte[] bytes = new byte[length];
        for (int i = 0; i < length; i += 2)
        {
            bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
        }
        string text = Encoding.ASCII.GetString(bytes);
        return text.Substring(0, 10);
    }

    private static bool ParseBool(string text)
    {
        bool value = false;
        if (!bool.TryParse(text, out value))
        {
            value = text == ObfuscatedStrings.ResolveString(-162133100);
        }
        return value;
    }

    public static void SaveActiveDocument(Form owner)
    {
        if (owner != null && owner.IsMdiContainer && owner.ActiveMdiChild != null && owner.ActiveMdiChild is MainForm3)
        {
            MainForm3 child = owner.ActiveMdiChild as MainForm3;
            if (child == null)
            {
                return;
            }
            byte[] data;
            if (EncodeProgram(child.GetAppContext(), out data))
            {
                if (WriteFile(owner, data, child.GetFilePath())) child.RefreshView();
                return;
            }
            Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5639));
        }
    }

    public static void SaveActiveDocumentAs(Form owner)
    {
        if (owner != null && owner.IsMdiContainer && owner.ActiveMdiChild != null && owner.ActiveMdiChild is MainForm3)
        {
            MainForm3 child = owner.ActiveMdiChild as MainForm3;
            if (child == null)
            {
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = AppDataPaths.GetUserDataFolder();
            dialog.FileName = Path.GetFileNameWithoutExtension(child.GetFilePath());
            dialog.Filter = AppDataPaths.GetBackupFileName();
            dialog.ValidateNames = true;
            dialog.AddExtension = true;
            dialog.CreatePrompt = false;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            byte[] data;
            if (EncodeProgram(child.GetAppContext(), out data))
            {
                bool written = WriteFile(owner, data, dialog.FileName);
                child.SetFilePath(dialog.FileName);
                if (written) child.RefreshView();
                return;
            }
            Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5639));
        }
    }

    private static bool WriteFile(Form owner, byte[] data, string path)
    {
        try
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(Directory.GetParent(path).ToString());
            }
            FileStream stream = new FileStream(path, FileMode.Create);
            if (data != null)
            {
                stream.Write(data, 0, data.Length);
            }
            stream.Close();
            return true;
        }
        catch (Exception ex)
        {
            Dialogs.ShowMessage(owner, ex.Message.ToString());
        }
        return false;
    }

    public static bool SaveDocumentToXml(Form owner)
    {
        try
        {
            if (owner != null && owner.IsMdiContainer && owner.ActiveMdiChild != null && owner.ActiveMdiChild is MainForm3)
            {
                MainForm3 child = owner.ActiveMdiChild as MainForm3;
                if (child == null)
                {
                    return false;
                }
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = AppDataPaths.GetUserDataFolder();
                dialog.FileName = Path.GetFileNameWithoutExtension(child.GetFilePath());
                dialog.Filter = AppDataPaths.GetTempFileName();
                dialog.ValidateNames = true;
                dialog.AddExtension = true;
                dialog.CreatePrompt = false;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                string fileName = dialog.FileName;
                MemoryStream stream = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.NewLineChars = Environment.NewLine;
                XmlWriter writer = XmlWriter.Create(stream, settings);
                writer.WriteStartDocument();
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107141));
                Logger.WriteLogLine(ObfuscatedStrings.ResolveString(-162103666));
                if (WriteProgram(writer, child.GetAppContext()))
                {
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                    writer.Close();
                    UsbSecureChannel.SetCipherKey(child.GetAppContext().GetData().GetGeneralSettings().GetLabel());
                    List<byte> output = new List<byte>();
                    byte[] bytes = new byte[(int)stream.Length];
                    stream.Seek(0L, SeekOrigin.Begin);
                    stream.Read(bytes, 0, (int)stream.Length);
                    stream.Dispose();
                    UsbSecureChannel.EncryptBytes(bytes);
                    output.AddRange(bytes);
                    byte[] fileData = output.ToArray();
                    FileStream file = new FileStream(fileName, FileMode.Create);
                    file.Write(fileData, 0, fileData.Length);
                    file.Close();
                    return true;
                }
                Dialogs.ShowMessage(owner, Localizer.GetTextByCode(5639));
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
                stream.Dispose();
            }
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteProgram(XmlWriter writer, ControlFactory program)
    {
        try
        {
            DataFilter data = program.GetData();
            ByteDefaults kinds = program.GetKinds();
            var features = data.GetFeatures();

            if (!WriteProductInfo(writer))
            {
                return false;
            }
            if (!WriteDeviceInfo(writer, data.GetDeviceProfile(), kinds.GetByteValue01()))
            {
                Logger.LogNote(ObfuscatedStrings.ResolveString(-162103571));
                return false;
            }
            if (features.HasRoleOwner() && !WriteGeneralSettings(writer, data.GetGeneralSettings(), features, kinds.GetGeneralSettingsKind()))
            {
                Logger.LogNote(ObfuscatedStrings.ResolveString(-162103568));
                return false;
            }

            if (features.HasAddressBook())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107148));
                if (features.CanModify())
                {
                    writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107172));
                    WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetByteValue12().ToString());
                    foreach (ChannelInfo address in data.GetSignalCatalog().CopyAnalogSignals())
                    {
                        if (!WriteAddress(writer, address))
                        {
                            Logger.LogNote(ObfuscatedStrings.ResolveString(-162103590));
                            return false;
                        }
                    }
                    writer.WriteEndElement();
                }
                if (features.CanView())
                {
                    writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107380));
                    WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetByteValue11().ToString());
                    foreach (ChannelInfo address in data.GetSignalCatalog().CopyDigitalSignals())
                    {
                        if (!WriteAddress(writer, address))
                        {
                            Logger.LogNote(ObfuscatedStrings.ResolveString(-162103774));
                            return false;
                        }
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (features.HasRxGroups())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106430));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetByteValue13().ToString());
                foreach (Column group in data.GetRxGroups().ToList())
                {
                    if (!WriteRxGroup(writer, group))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162107266));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            if (features.IsSupported())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107328));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetZoneKind().ToString());
                foreach (Slot zone in data.GetZones())
                {
                    writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106618));
                    WriteZone(writer, zone, kinds.GetByteValue15());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (features.IsSupported())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106946));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), ObfuscatedStrings.ResolveString(-162122769));
                foreach (Slot zone in data.GetZones())
                {
                    foreach (SignalItem channel in zone.GetItems())
                    {
                        if (features.CanEdit())
                        {
                            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106992));
                            WriteChannel(writer, channel, features);
                            writer.WriteEndElement();
                        }
                    }
                }
                writer.WriteEndElement();
            }

            if (features.ExtraUnsupported01())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162104229));
                if (!WriteScanSettings(writer, data.GetScanSettings(), features, kinds.GetByteValue16()))
                {
                    Logger.LogNote(ObfuscatedStrings.ResolveString(-162103795));
                    return false;
                }
                writer.WriteEndElement();
            }

            if (features.HasLegacyMode())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106937));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetByteValue17().ToString());
                foreach (ChannelItem scanList in data.GetScanLists())
                {
                    if (!WriteScanList(writer, scanList, features))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162103790));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            if (features.HasRoamSettings())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162104057));
                if (!WriteRoamSettings(writer, data.GetRoamSettings(), features, kinds.GetByteValue23()))
                {
                    Logger.LogNote(ObfuscatedStrings.ResolveString(-162103709));
                    return false;
                }
                writer.WriteEndElement();
            }

            if (features.HasRoamList())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107122));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetByteValue24().ToString());
                foreach (Entry entry in data.GetRoamList())
                {
                    if (!WriteRoamEntry(writer, entry, features))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162103736));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            if (features.IsAlternateOne())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162103640));
                if (!WriteEncryptSettings(writer, data.GetEncryptSettings(), features, kinds.GetByteValue19()))
                {
                    Logger.LogNote(ObfuscatedStrings.ResolveString(-162103719));
                    return false;
                }
                writer.WriteEndElement();
            }

            if (features.CanExport())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107056));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetEncryptBaseKind().ToString());
                foreach (KeyedItem key in data.GetBaseKeys())
                {
                    if (!WriteKey(writer, key, features))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162103389));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            if (data.GetArcOptions().CanExport())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106655));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetByteValue21().ToString());
                foreach (KeyedItem key in data.GetArcKeys())
                {
                    if (!WriteKey(writer, key, data.GetArcOptions()))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162103415));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            if (data.GetAesOptions().CanExport())
            {
                writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106838));
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kinds.GetEncryptAesKind().ToString());
                foreach (KeyedItem key in data.GetAesKeys())
                {
                    if (!WriteKey(writer, key, data.GetAesOptions()))
                    {
                        Logger.LogNote(ObfuscatedStrings.ResolveString(-162103389));
                        return false;
                    }
                }
                writer.WriteEndElement();
            }

            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteProductInfo(XmlWriter writer)
    {
        try
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute attribute = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            string product = attribute.Product.ToString();
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162103396), product);
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteDeviceInfo(XmlWriter writer, DeviceProfile profile, byte kind)
    {
        try
        {
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106860));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kind.ToString());
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106777));
            string code;
            if (profile.GetConfig().IsSupported())
            {
                code = profile.GetConfig().GetPrimaryCode().Substring(0, profile.GetConfig().GetPrimaryCode().Length - 1) + profile.GetCommand().Code;
            }
            else
            {
                code = profile.GetConfig().GetPrimaryCode();
            }
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106765), code);
            writer.WriteEndElement();
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106813));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106794), profile.GetTransport().GetMinimum().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106460), profile.GetTransport().GetMaximum().ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteGeneralSettings(XmlWriter writer, PropertyBag settings, AccessChecker access, byte kind)
    {
        try
        {
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106446));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kind.ToString());
            string name = null;
            if (access.HasRoleGuest())
            {
                name = ObfuscatedStrings.ResolveString(-162106472);
                WriteElement(writer, name, settings.GetWidth().ToString());
            }
            if (access.CanCachePages())
            {
                name = ObfuscatedStrings.ResolveString(-162106389);
                WriteElement(writer, name, settings.GetMargin().ToString());
            }
            writer.WriteEndElement();
            return true;
        }
        catch (Exception ex)
        {
            string details = ex.ToString();
            Logger.WriteLogLine(details);
        }
        return false;
    }

    private static bool WriteAddress(XmlWriter writer, ChannelInfo address)
    {
        try
        {
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162135250));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131944), address.ID.ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131953), address.Name.ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162116774), address.GetSortKey().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106394), address.GetEncodedValue().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106379), ((int)address.GetCallType()).ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106898), ((int)address.GetSignalType()).ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162103320), address.GetPriority().ToString());
            writer.WriteEndElement();
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteRxGroup(XmlWriter writer, Column group)
    {
        try
        {
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106582));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131944), group.ID.ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131953), group.Name.ToString());
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106568));
            for (int i = 0; i < group.GetValueCount(); i++)
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162106613), group[i].ToString());
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteZone(XmlWriter writer, Slot zone, byte kind)
    {
        try
        {
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131944), zone.GetPosition().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131953), zone.GetLabel().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106605), zone.GetIsActive().ToString());
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106568));
            foreach (SignalItem channel in zone.GetItems())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162106613), channel.GetId().ToString());
            }
            writer.WriteEndElement();
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteChannel(XmlWriter writer, SignalItem channel, FeatureFlags flags)
    {
        try
        {
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131944), channel.GetId().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131953), channel.GetName().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106898), ((int)channel.GetSignalType()).ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106546), channel.GetWideBand().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106502), channel.GetColorCode().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162106529), channel.GetRxFrequency().ToString());
            if (flags.CanExport())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162104159), channel.GetRxCode().ToString());
            }
            if (flags.CanUndo())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162104130), channel.GetTxFrequency().ToString());
            }
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104192), channel.GetTxCode().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104215), channel.GetPowerLevel().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104196), channel.GetAdmitCriteria().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104247), channel.GetScanListId().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104176), channel.GetScanEnabled().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104269), channel.GetSquelchLevel().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104092), channel.GetTalkAround().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104120), channel.GetRxOnly().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104100), channel.GetTimeoutTimer().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104318), channel.GetBusyLock().ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162104287), channel.GetSquelchMode().ToString());
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteScanSettings(XmlWriter writer, GaugeInfo settings, ExtraFeatureFlags flags, byte kind)
    {
        try
        {
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kind.ToString());
            if (flags.ExtraUnsupported02())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103892), settings.GetMode().ToString());
            }
            if (flags.ExtraUnsupported03())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103875), settings.GetHold().ToString());
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteScanList(XmlWriter writer, ChannelItem scanList, FeatureFlags7 flags)
    {
        try
        {
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107094));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131944), scanList.ID.ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131953), scanList.Name.ToString());
            if (flags.HasEncryption())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103935), scanList.GetTalkBack().ToString());
            }
            if (flags.HasPriorityOne())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103915), scanList.GetPriorityChannel1().ToString());
            }
            if (flags.HasPriorityTwo())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103813), scanList.GetPriorityChannel2().ToString());
            }
            if (flags.HasTracing())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103818), scanList.GetHangTime().ToString());
            }
            if (flags.HasLogging())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103846), scanList.GetTxChannel().ToString());
            }
            if (flags.HasCompression())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162104029), scanList.GetSkipEnabled().ToString());
            }
            if (flags.HasThrottling())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162104016), scanList.GetRevertChannel().ToString());
            }
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106568));
            for (int i = 0; i < scanList.GetChannelCount(); i++)
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162106613), scanList[i].ToString());
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteRoamSettings(XmlWriter writer, StateHolder settings, OptionFlagsBlock flags, byte kind)
    {
        try
        {
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kind.ToString());
            if (flags.HasOptionFlag())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103960), settings.GetFlag().ToString());
            }
            if (flags.HasOptionLevel())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103951), settings.GetLevel().ToString());
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteRoamEntry(XmlWriter writer, Entry entry, DefaultFlags flags)
    {
        try
        {
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162107115));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131944), entry.ID.ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131953), entry.Name.ToString());
            if (flags.HasSignalLevel())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103997), entry.Priority().ToString());
            }
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106568));
            for (int i = 0; i < entry.IdCount(); i++)
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162106613), entry[i].ToString());
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteEncryptSettings(XmlWriter writer, FlagHolder settings, AlternateFlags flags, byte kind)
    {
        try
        {
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162107002), kind.ToString());
            if (flags.IsAlternateTwo())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162103618), settings.GetFlag().ToString());
            }
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static bool WriteKey(XmlWriter writer, KeyedItem key, ExportOptions options)
    {
        try
        {
            writer.WriteStartElement(ObfuscatedStrings.ResolveString(-162106689));
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131944), key.ID.ToString());
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162131953), key.Name.ToString());
            if (options.CanImport())
            {
                WriteElement(writer, ObfuscatedStrings.ResolveString(-162128559), key.Key);
            }
            WriteElement(writer, ObfuscatedStrings.ResolveString(-162128217), key.OrderID.ToString());
            writer.WriteEndElement();
            return true;
        }
        catch (Exception)
        {
        }
        return false;
    }

    private static void WriteElement(XmlWriter writer, string name, string value)
    {
        writer.WriteStartElement(name);
        writer.WriteValue(value);
        writer.WriteEndElement();
    }
}
