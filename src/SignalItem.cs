using System;
using BFDX.DP015P2.BaseClass.Datas;

/// <summary>
/// Channel: number, name and its position in its zone; the numbers that stand for the selected
/// channel and for no channel.
/// </summary>
public sealed class SignalItem : ICloneable
{
    private int id;

    private string name;

    private int slotIndex;

    // Where the channel block of the radio keeps each value (the reader PacketDecoder.ReadSignalTable*
    // and the writer PacketSerializer.SerializeChannel* use different names for the same byte/bit;
    // the writer's name is given beside each alias below).
    private SignalTypes signalType;

    private decimal rxFrequency;

    private decimal txFrequency;

    private int powerLevel;

    // analog flags byte
    private int squelchMode;        // bit 0

    private int toneMode;           // bit 1

    private int scrambleMode;       // bits 2-3

    private int compandMode;        // bit 4

    private bool busyLock;          // bit 5

    private bool reverseBurst;      // bit 6

    private bool narrowBand;        // bit 7 (also bit 0 of the digital flags byte)

    // analog signalling byte
    private bool emphasis;          // bit 0

    private int signalingMode;      // bits 1-3

    private int pttIdMode;          // bits 4-6

    private string rxTone;

    private string txTone;

    private int scrambleCode;

    // analog levels (ReadSignalTableV5 and later)
    private int squelchOpen;

    private int squelchClose;

    private int toneOpen;

    private int toneClose;

    private int noiseOpen;

    private int noiseClose;

    private int squelchLevel;

    // digital values
    private int colorCode;

    private int timeSlot;           // digital flags bit 1

    private bool callConfirm;       // digital flags bit 2

    private bool encryption;        // digital flags bit 3

    private bool emergencyAlarm;    // digital flags bit 4

    private bool dataCall;          // digital flags bit 5

    private int voiceCodec;         // digital flags bit 5 in the short block (ReadSignalTableAlt/V2)

    private int encryptionType;     // digital flags bits 6-7

    private int encryptionKey;

    private int contactId;

    private int groupListId;

    private bool dualSlot;          // short block: second flags byte bit 0

    private bool messageEnabled;    // second flags bit 1

    private bool roaming;           // second flags bit 0

    private bool vox;               // second flags bit 2

    private bool directMode;        // second flags bit 3

    private int roamingMode;        // second flags bits 8-9

    private int voxLevel;           // second flags bits 10-11

    private int directModeSlot;     // second flags bits 12-13

    private int messageMode;        // second flags bits 14-15

    private bool gpsEnabled;        // V8 third flags bit 0

    private int reverseBurstMode;   // V8 third flags bit 1

    private int busyLockMode;       // V8 third flags bits 2-4

    private bool gpsReport;         // V8 third flags bit 5

    private bool encryptionLock;    // V8 third flags bit 6

    private bool aliasEnabled;      // V8 third flags bit 7

    private int aliasId;

    // common scan/admit flags
    private bool scanEnabled;       // bit 0

    private int admitCriteria;      // bit 1 (bits 1-2 from V6)

    private bool rxOnly;            // bit 2 (bit 3 from V6)

    private int scanListId;         // bits 3-7 (bits 4-7 from V6)

    private bool txAllowed;         // bit 8

    private bool offsetEnabled;     // bit 9

    private bool decodeEnabled;     // bit 10

    private int offset;

    private int timeoutTimer;       // seconds; the radio keeps seconds / 15

    private int repeaterSlot;       // byte after the time-out: the scan list (ChannelItem, none = 255)

    // values of the other families' channels (oa.cs checks them), not in the DP015P2 block
    private int profileIndex;

    private int scanMode;

    private int rekeyDelay;

    private int priorityMode;

    private bool linked;

    private bool transmitLocked;

    private bool receiveLocked;

    private int extraMode;

    private int extraKey;

    private int extraLevel;

    private int extraType;

    private int primaryRecordId;    // MDC system (RecordItem, none = 255)

    private int secondaryRecordId;  // MDC system (RecordItem, none = 255)

    private int entryId;            // Record2, none = 255

    private int groupIndex;         // a channel (OptionItem none/selected or a channel id)

    private int rxCode;

    private int txCode;

    // values of the channel page (SettingsPanel8) that no block of the radio holds
    private bool pageRecord;

    private bool pageMarker;

    private int pageSwap;

    private int pageSlopeIndex;

    private int pageTypeIndex;

    private bool pageRoamListSelected;

    private bool pagePulseEnabled;

    private int pageLengthIndex;

    private bool pageBypass;

    private int pageLeftIndex;

    private int pageDelayIndex;

    private int pageCenterIndex;

    private bool pageApply;

    private bool pageExtra;

    private bool pageEnabled;

    private bool pageHigh;

    private bool pageLatch;

    private bool pageSkip;

    private bool pageOptionB;

    private int pageDecimalId;

    private bool pageLoop;

    private int pageFormatIndex;

    private int pageBandIndex;

    private int pageHysteresisIndex;

    private bool pageAuto;

    private int pageScaleIndex;

    private int pageAmount;

    private int pageFilterIndex;

    private int pageBaseId;


    private ItemCollection2 ownerList;

    #region Numbers that stand for the selected channel and for no channel

    public static int GetNoneId()
    {
        return 255;
    }

    public static int GetNoneIndex()
    {
        return GetNoneId();
    }

    public static int UnsetId()
    {
        return GetNoneId();
    }

    public static int GetDefaultId()
    {
        return GetNoneId();
    }

    public static int DefaultId()
    {
        return GetDefaultId();
    }

    public static int EmptyId()
    {
        return GetDefaultId();
    }

    public static int GetEmptyIndex()
    {
        return GetDefaultId();
    }

    public static int GetDefaultWeight()
    {
        return GetDefaultId();
    }

    #endregion

    public int ID
    {
        get { return this.id; }
        set { this.id = value; }
    }

    public int GetId()
    {
        return this.id;
    }

    public void SetId(int value)
    {
        this.id = value;
    }

    public string Name
    {
        get { return this.name; }
        set { this.name = value; }
    }

    public string GetName()
    {
        return this.name;
    }

    public void SetName(string value)
    {
        this.name = value;
    }

    /// <summary>
    /// Position of the channel in its zone (from 1).
    /// </summary>
    public int GetSlotIndex()
    {
        return this.slotIndex;
    }

    public void SetSlotIndex(int value)
    {
        this.slotIndex = value;
    }

    // writer name of the id
    public int GetNumber() { return this.id; }
    public SignalTypes GetSignalType() { return this.signalType; }
    public void SetSignalType(SignalTypes value) { this.signalType = value; }
    public decimal GetRxFrequency() { return this.rxFrequency; }
    public void SetRxFrequency(decimal value) { this.rxFrequency = value; }
    public decimal GetTxFrequency() { return this.txFrequency; }
    public void SetTxFrequency(decimal value) { this.txFrequency = value; }
    public int GetPowerLevel() { return this.powerLevel; }
    public void SetPowerLevel(int value) { this.powerLevel = value; }

    // the writer reads GetSquelchMode for analog flags bit 1, where the reader puts SetToneMode;
    // the XML file keeps it beside SetSquelchMode, so it stays the squelch mode
    public int GetSquelchMode() { return this.squelchMode; }
    public void SetSquelchMode(int value) { this.squelchMode = value; }
    // writer: analog flags bit 0
    public int GetBandwidth() { return this.squelchMode; }

    public int GetToneMode() { return this.toneMode; }
    public void SetToneMode(int value) { this.toneMode = value; }

    public void SetScrambleMode(int value) { this.scrambleMode = value; }
    public int GetScramblerMode() { return this.scrambleMode; }

    public void SetCompandMode(int value) { this.compandMode = value; }
    public int GetCompanderMode() { return this.compandMode; }

    public bool GetBusyLock() { return this.busyLock; }
    public void SetBusyLock(bool value) { this.busyLock = value; }
    public bool IsBusyLockout() { return this.busyLock; }

    public bool GetReverseBurst() { return this.reverseBurst; }
    public void SetReverseBurst(bool value) { this.reverseBurst = value; }
    public bool IsTailToneEnabled() { return this.reverseBurst; }

    public void SetNarrowBand(bool value) { this.narrowBand = value; }
    // writer: analog flags bit 7 and digital flags bit 0
    public bool IsRxOnly() { return this.narrowBand; }

    public void SetEmphasis(bool value) { this.emphasis = value; }
    // writer: analog signalling bit 0
    public bool IsSignalingEnabled() { return this.emphasis; }

    public void SetSignalingMode(int value) { this.signalingMode = value; }
    public int GetDecodeMode() { return this.signalingMode; }

    public void SetPttIdMode(int value) { this.pttIdMode = value; }
    public int GetEncodeMode() { return this.pttIdMode; }

    public string GetRxTone() { return this.rxTone; }
    public void SetRxTone(string value) { this.rxTone = value; }

    public string GetTxTone() { return this.txTone; }
    public void SetTxTone(string value) { this.txTone = value; }

    public int GetScrambleCode() { return this.scrambleCode; }
    public void SetScrambleCode(int value) { this.scrambleCode = value; }

    public void SetSquelchOpen(int value) { this.squelchOpen = value; }
    // writer: first analog level byte
    public int GetRxGain() { return this.squelchOpen; }

    public void SetSquelchClose(int value) { this.squelchClose = value; }
    public int GetTxGain() { return this.squelchClose; }

    public void SetToneOpen(int value) { this.toneOpen = value; }
    public int GetMicGain() { return this.toneOpen; }

    public void SetToneClose(int value) { this.toneClose = value; }
    public int GetSquelchOpenLevel() { return this.toneClose; }

    public void SetNoiseOpen(int value) { this.noiseOpen = value; }
    public int GetSquelchCloseLevel() { return this.noiseOpen; }

    public void SetNoiseClose(int value) { this.noiseClose = value; }
    public int GetDeviation() { return this.noiseClose; }

    public int GetSquelchLevel() { return this.squelchLevel; }
    public void SetSquelchLevel(int value) { this.squelchLevel = value; }
    // writer: last analog level byte
    public int GetSignalingLevel() { return this.squelchLevel; }

    public int GetColorCode() { return this.colorCode; }
    public void SetColorCode(int value) { this.colorCode = value; }

    public void SetTimeSlot(int value) { this.timeSlot = value; }
    // writer: digital flags bit 1
    public int GetTimeSlotMode() { return this.timeSlot; }

    public void SetCallConfirm(bool value) { this.callConfirm = value; }
    // writer: digital flags bit 2
    public bool IsDualSlot() { return this.callConfirm; }

    public bool GetEncryption() { return this.encryption; }
    public void SetEncryption(bool value) { this.encryption = value; }
    // writer: digital flags bit 3
    public bool IsEmergencyEnabled() { return this.encryption; }

    public void SetEmergencyAlarm(bool value) { this.emergencyAlarm = value; }
    // writer: digital flags bit 4
    public bool IsTimeoutEnabled() { return this.emergencyAlarm; }

    public void SetDataCall(bool value) { this.dataCall = value; }
    // writer: digital flags bit 5
    public bool IsPrivacyEnabled() { return this.dataCall; }

    public void SetVoiceCodec(int value) { this.voiceCodec = value; }
    // writer: digital flags bit 5 of the short block
    public int GetPrivacyType() { return this.voiceCodec; }

    public void SetEncryptionType(int value) { this.encryptionType = value; }
    // writer: digital flags bits 6-7
    public int GetEmergencyMode() { return this.encryptionType; }

    public void SetEncryptionKey(int value) { this.encryptionKey = value; }
    public int GetPrivacyKeyIndex() { return this.encryptionKey; }

    public void SetContactId(int value) { this.contactId = value; }
    public int GetContactIndex() { return this.contactId; }

    public void SetGroupListId(int value) { this.groupListId = value; }
    public int GetGroupListIndex() { return this.groupListId; }

    public void SetDualSlot(bool value) { this.dualSlot = value; }
    // writer: short block second flags bit 0
    public bool IsColorCodeEnabled() { return this.dualSlot; }

    public void SetMessageEnabled(bool value) { this.messageEnabled = value; }
    public bool IsTextMessageEnabled() { return this.messageEnabled; }

    public void SetRoaming(bool value) { this.roaming = value; }
    // writer: second flags bit 0
    public bool IsAlertEnabled() { return this.roaming; }

    public void SetVox(bool value) { this.vox = value; }
    // writer: second flags bit 2
    public bool IsCallConfirmEnabled() { return this.vox; }

    public void SetDirectMode(bool value) { this.directMode = value; }
    // writer: second flags bit 3
    public bool IsDataConfirmEnabled() { return this.directMode; }

    public void SetRoamingMode(int value) { this.roamingMode = value; }
    // writer: second flags bits 8-9
    public int GetAlertMode() { return this.roamingMode; }

    public void SetVoxLevel(int value) { this.voxLevel = value; }
    // writer: second flags bits 10-11
    public int GetCallConfirmMode() { return this.voxLevel; }

    public void SetDirectModeSlot(int value) { this.directModeSlot = value; }
    // writer: second flags bits 12-13
    public int GetDataConfirmMode() { return this.directModeSlot; }

    public void SetMessageMode(int value) { this.messageMode = value; }
    // writer: second flags bits 14-15
    public int GetTextMessageMode() { return this.messageMode; }

    public void SetGpsEnabled(bool value) { this.gpsEnabled = value; }
    // writer: third flags bit 0
    public bool IsContactFixed() { return this.gpsEnabled; }

    public void SetReverseBurstMode(int value) { this.reverseBurstMode = value; }
    // writer: third flags bit 1
    public int GetTailToneMode() { return this.reverseBurstMode; }

    public void SetBusyLockMode(int value) { this.busyLockMode = value; }
    public int GetBusyLockoutMode() { return this.busyLockMode; }

    public void SetGpsReport(bool value) { this.gpsReport = value; }
    // writer: third flags bit 5
    public bool IsGroupListFixed() { return this.gpsReport; }

    public void SetEncryptionLock(bool value) { this.encryptionLock = value; }
    // writer: third flags bit 6
    public bool IsPrivacyKeyFixed() { return this.encryptionLock; }

    public void SetAliasEnabled(bool value) { this.aliasEnabled = value; }
    // writer: third flags bit 7
    public bool IsKeyRequired() { return this.aliasEnabled; }

    public void SetAliasId(int value) { this.aliasId = value; }
    // writer: byte after the third flags
    public int GetEncryptionAlgorithm() { return this.aliasId; }

    public bool GetScanEnabled() { return this.scanEnabled; }
    public void SetScanEnabled(bool value) { this.scanEnabled = value; }
    // writer: scan flags bit 0
    public bool IsActive() { return this.scanEnabled; }

    public int GetAdmitCriteria() { return this.admitCriteria; }
    public void SetAdmitCriteria(int value) { this.admitCriteria = value; }
    // writer: scan flags bit 1 (bits 1-2 from V6); the time slot itself is GetTimeSlotMode
    public int GetTimeSlot() { return this.admitCriteria; }

    public bool GetRxOnly() { return this.rxOnly; }
    public void SetRxOnly(bool value) { this.rxOnly = value; }
    // writer: scan flags bit 2 (bit 3 from V6)
    public bool IsLoneWorkerEnabled() { return this.rxOnly; }

    public int GetScanListId() { return this.scanListId; }
    public void SetScanListId(int value) { this.scanListId = value; }
    // writer: scan flags bits 3-7 (4-7 from V6)
    public int GetLoneWorkerMode() { return this.scanListId; }

    public void SetTxAllowed(bool value) { this.txAllowed = value; }
    // writer: scan flags bit 8
    public bool IsRoamingEnabled() { return this.txAllowed; }

    public void SetOffsetEnabled(bool value) { this.offsetEnabled = value; }
    // writer: scan flags bit 9
    public bool IsAutoScanEnabled() { return this.offsetEnabled; }

    public void SetDecodeEnabled(bool value) { this.decodeEnabled = value; }
    // writer: scan flags bit 10
    public bool IsPriorityScanEnabled() { return this.decodeEnabled; }

    public int GetOffset() { return this.offset; }
    public void SetOffset(int value) { this.offset = value; }
    public int GetAutoScanDelay() { return this.offset; }

    public int GetTimeoutTimer() { return this.timeoutTimer; }
    public void SetTimeoutTimer(int value) { this.timeoutTimer = value; }
    public int GetTimeoutSeconds() { return this.timeoutTimer; }

    public void SetRepeaterSlot(int value) { this.repeaterSlot = value; }
    // writer: the scan list byte
    public int GetScanListIndex() { return this.repeaterSlot; }

    public SignalItem()
    {
        this.rxTone = CapabilityHandler.AutoText;
        this.txTone = CapabilityHandler.AutoText;
        // the least the channel page takes: time-out 15 s (a step), offset and repeat count 1
        this.timeoutTimer = 15;
        this.pageSwap = 1;
        this.pageAmount = 1;
    }

    // the same values under the families' names (oa.cs, DataFilter.cs)
    public int ColumnId { get { return this.groupListId; } set { this.groupListId = value; } }          // RX group list (Column)
    public int SignalId { get { return this.contactId; } set { this.contactId = value; } }              // contact (ChannelInfo)
    public int ChannelId { get { return this.repeaterSlot; } set { this.repeaterSlot = value; } }       // scan list (ChannelItem)
    public int Bandwidth { get { return this.squelchMode; } set { this.squelchMode = value; } }         // the writer's GetBandwidth
    public int SquelchLevel { get { return this.squelchLevel; } set { this.squelchLevel = value; } }
    public int PowerLevel { get { return this.powerLevel; } set { this.powerLevel = value; } }
    public decimal ReceiveFrequency { get { return this.rxFrequency; } set { this.rxFrequency = value; } }
    public decimal TransmitFrequency { get { return this.txFrequency; } set { this.txFrequency = value; } }
    public int ReceiveMode { get { return this.signalingMode; } set { this.signalingMode = value; } }   // the writer's GetDecodeMode
    public int TransmitMode { get { return this.pttIdMode; } set { this.pttIdMode = value; } }         // the writer's GetEncodeMode
    public int AdmitMode { get { return this.admitCriteria; } set { this.admitCriteria = value; } }
    public int TimeoutSeconds { get { return this.timeoutTimer; } set { this.timeoutTimer = value; } }
    public int ProfileIndex { get { return this.profileIndex; } set { this.profileIndex = value; } }
    public int ScanMode { get { return this.scanMode; } set { this.scanMode = value; } }
    public int RekeyDelay { get { return this.rekeyDelay; } set { this.rekeyDelay = value; } }
    public int PriorityMode { get { return this.priorityMode; } set { this.priorityMode = value; } }
    public bool IsLinked { get { return this.linked; } set { this.linked = value; } }
    public bool IsTransmitLocked { get { return this.transmitLocked; } set { this.transmitLocked = value; } }
    public bool IsReceiveLocked { get { return this.receiveLocked; } set { this.receiveLocked = value; } }
    public int ExtraMode { get { return this.extraMode; } set { this.extraMode = value; } }
    public int ExtraKey { get { return this.extraKey; } set { this.extraKey = value; } }
    public int ExtraLevel { get { return this.extraLevel; } set { this.extraLevel = value; } }
    public int ExtraType { get { return this.extraType; } set { this.extraType = value; } }
    public int PrimaryRecordId { get { return this.primaryRecordId; } set { this.primaryRecordId = value; } }
    public int SecondaryRecordId { get { return this.secondaryRecordId; } set { this.secondaryRecordId = value; } }
    public int EntryId { get { return this.entryId; } set { this.entryId = value; } }
    public int GroupIndex { get { return this.groupIndex; } set { this.groupIndex = value; } }

    // the channel page's names (SettingsPanel8)
    public SignalTypes SignalType { get { return this.signalType; } set { this.signalType = value; } }
    public SignalTypes SignalKind() { return this.signalType; }
    public void SignalKind(SignalTypes value) { this.signalType = value; }
    public int PolarityId { get { return this.groupListId; } }        // list of Columns
    public int BusId { get { return this.contactId; } }                 // contacts, none = ChannelInfo.GetEmptyId()
    public int MeasureId { get { return this.entryId; } }                 // Record2 list, none = Record2.DefaultLimit()
    public int ResetId { get { return this.groupIndex; } }             // none, selected or a channel
    public int StrobeId { get { return this.primaryRecordId; } }  // first RecordItem list
    public int LevelId { get { return this.secondaryRecordId; } } // second RecordItem list
    // values every channel type shows: the scan/roam list, RX only, talk around, frequencies, power, time-out
    public bool Extended { get { return this.pageRoamListSelected; } set { this.pageRoamListSelected = value; } } // ChannelId is a roam list
    public bool IsShared() { return this.pageRoamListSelected; }
    public int GetEnableValue() { return (int)this.signalType; }
    public string GetRangeText() { return this.name; }
    public bool Average { get { return this.offsetEnabled; } set { this.offsetEnabled = value; } }        // auto scan
    public bool GetAverage() { return this.offsetEnabled; }
    public bool Record { get { return this.pageRecord; } set { this.pageRecord = value; } }
    public bool GetRecord() { return this.pageRecord; }
    public bool Centered { get { return this.rxOnly; } set { this.rxOnly = value; } }                   // RX only
    public bool GetCenter() { return this.rxOnly; }
    public int CharIndex { get { return this.squelchLevel; } set { this.squelchLevel = value; } }
    public int GetCharIndex() { return this.squelchLevel; }
    public void __n37f271a0e931dc77cbb490a3(int value) { this.squelchLevel = value; }
    public bool Hold { get { return this.directMode; } set { this.directMode = value; } }                // talk around
    public bool GetHold() { return this.directMode; }
    public bool Marker { get { return this.pageMarker; } set { this.pageMarker = value; } }
    public bool GetMarker() { return this.pageMarker; }
    public bool ShowCursor { get { return this.txAllowed; } set { this.txAllowed = value; } }           // roaming
    public bool GetCursor() { return this.txAllowed; }
    public int SwapIndex { get { return this.pageSwap; } set { this.pageSwap = value; } }
    public int GetSwap() { return this.pageSwap; }
    public decimal LowerLimit { get { return this.rxFrequency; } set { this.rxFrequency = value; } }
    public decimal GetMinimum() { return this.rxFrequency; }
    public decimal UpperLimit { get { return this.txFrequency; } set { this.txFrequency = value; } }
    public decimal GetMaximum() { return this.txFrequency; }
    public int SlopeIndex { get { return this.pageSlopeIndex; } set { this.pageSlopeIndex = value; } }
    public int GetSlopeIndex() { return this.pageSlopeIndex; }
    public int TypeIndex { get { return this.pageTypeIndex; } set { this.pageTypeIndex = value; } }
    public int GetTypeIndex() { return this.pageTypeIndex; }
    public int MaskId { get { return this.scanMode; } set { this.scanMode = value; } }                  // 0..1 (0..2 where CanZoom)
    public int GetMask() { return this.scanMode; }
    public void SetMask(int value) { this.scanMode = value; }
    public int Maximum { get { return this.timeoutTimer; } set { this.timeoutTimer = value; } }         // time-out, seconds
    public int GetUpperLimit() { return this.timeoutTimer; }
    public int Threshold { get { return this.rekeyDelay; } set { this.rekeyDelay = value; } }
    public int GetThreshold() { return this.rekeyDelay; }

    // digital values
    public int MinimumSetting { get { return this.colorCode; } }
    public int MinValue() { return this.colorCode; }
    public void MinValue(int value) { this.colorCode = value; }
    public void __n806dbe0891f6686c08c5c9f7(int value) { this.colorCode = value; }
    public int PulseIndex { get { return this.timeSlot; } }
    public void __n1aac7f439a852a8ca394d773(int value) { this.timeSlot = value; }
    public bool FilterEnabled { get { return this.emergencyAlarm; } }
    public bool PulseEnabled { get { return this.pagePulseEnabled; } }
    public void __n806dbe0891f6686c08c5c9f7(bool value) { this.pagePulseEnabled = value; }
    public int LengthIndex { get { return this.pageLengthIndex; } }
    public void __naebb76ec53c3e37a4c9d0025(int value) { this.pageLengthIndex = value; }
    public bool Bypass { get { return this.pageBypass; } }
    public void __n1aac7f439a852a8ca394d773(bool value) { this.pageBypass = value; }
    public bool IsDelayEnabled() { return this.dualSlot; }                                              // color code 15 not allowed
    public void __ne56ae25166ba9961f9a17ddc(bool value) { this.dualSlot = value; }
    public int LeftIndex { get { return this.pageLeftIndex; } }
    public void __ne56ae25166ba9961f9a17ddc(int value) { this.pageLeftIndex = value; }
    public int DelayIndex { get { return this.pageDelayIndex; } }
    public void __nda1c74570b3d01767262347d(int value) { this.pageDelayIndex = value; }
    public int CenterIndex { get { return this.pageCenterIndex; } }
    public void __ne155826ff02afa5ba1b66009(int value) { this.pageCenterIndex = value; }
    public int DelayItemIndex { get { return this.directModeSlot; } }
    public void __n5be9d0365fe74e06f063b0a8(int value) { this.directModeSlot = value; }
    public bool Apply { get { return this.pageApply; } }
    public void __nda1c74570b3d01767262347d(bool value) { this.pageApply = value; }
    public bool Extra { get { return this.pageExtra; } }
    public void __ne155826ff02afa5ba1b66009(bool value) { this.pageExtra = value; }
    public bool Enabled { get { return this.pageEnabled; } }
    public void __n9c759d650be62f54e948c94a(bool value) { this.pageEnabled = value; }
    public bool High { get { return this.pageHigh; } }
    public void __nf6ae4fdf094a6c1258917c0f(bool value) { this.pageHigh = value; }
    public void __nf6ae4fdf094a6c1258917c0f(int value) { this.admitCriteria = value; }
    public bool Latch { get { return this.pageLatch; } }
    public void __n38a981a31062f19b278e2226(bool value) { this.pageLatch = value; }
    public bool Skip { get { return this.pageSkip; } }
    public void __n5be9d0365fe74e06f063b0a8(bool value) { this.pageSkip = value; }
    public SignalTypes NativeSignalKind() { return SignalTypes.Digital; }                             // the type with dual-slot direct mode
    // privacy: on, type (basic, enhanced), algorithm, key, fixed key, key required
    public bool HasOption { get { return this.dataCall; } }
    public void __nbc1d65c6f829e08b979050c1(bool value) { this.dataCall = value; }
    public int CategoryId { get { return this.voiceCodec; } }
    public void __nd4d015ef48119b81943a37bc(int value) { this.voiceCodec = value; }
    public int DisplayId { get { return this.aliasId; } }
    public int DisplayMode() { return this.aliasId; }
    public void DisplayMode(int value) { this.aliasId = value; }
    public void __na0fcd884a60504e8cc8112af(int value) { this.aliasId = value; }
    public int GridValue() { return this.encryptionKey; }
    public void __n51964f3453b1c149c380cc89(int value) { this.encryptionKey = value; }
    public bool ShowGrid { get { return this.encryptionLock; } }
    public void __nc78e405e28abf1984fca6c60(bool value) { this.encryptionLock = value; }
    public bool OptionA { get { return this.aliasEnabled; } }
    public void __n087a51ffdffdae75c00e6b6c(bool value) { this.aliasEnabled = value; }
    public bool OptionB { get { return this.pageOptionB; } }
    public void __n1105b7327b6a83c8b73a2792(bool value) { this.pageOptionB = value; }

    // analog values: signalling system and its lists, bandwidth, squelch, tones, scrambler, busy lock
    public int SourceId { get { return this.signalingMode; } }
    public int SubSourceId { get { return this.pttIdMode; } }
    public void __ne1ab0a9ba879f03b2fe22c5b(int value) { this.pttIdMode = value; }
    public int DecimalId { get { return this.pageDecimalId; } }
    public void __n404a0ad9cc7b5d7d9573d12e(int value) { this.pageDecimalId = value; }
    public int UnitIndex { get { return this.squelchMode; } }            // bandwidth
    public void __n19a304eb313fc352d030a97c(int value) { this.squelchMode = value; }
    public int MeasureTypeIndex { get { return this.compandMode; } }
    public void __n77c5492c94a2adaa5c9c8362(int value) { this.compandMode = value; }
    public bool SecondEnabled { get { return this.scrambleMode != 0; } set { this.scrambleMode = value ? 1 : 0; } }
    public bool __nd4d015ef48119b81943a37bc() { return this.SecondEnabled; }
    public void __nd4d015ef48119b81943a37bc(bool value) { this.SecondEnabled = value; }
    public int PollInterval { get { return this.scrambleCode; } }
    public void __nf9f95fd02288156c43fb3619(int value) { this.scrambleCode = value; }
    public bool Loop { get { return this.pageLoop; } }
    public void __na0fcd884a60504e8cc8112af(bool value) { this.pageLoop = value; }
    public int FormatIndex { get { return this.pageFormatIndex; } }
    public void __nf3cfbc8ea65a69ec7f14813d(int value) { this.pageFormatIndex = value; }
    public int OrderIndex { get { return this.busyLockMode; } }        // busy lock: off, carrier, tone
    public void __n8dd4dc304ee9c4eabae785f8(int value) { this.busyLockMode = value; }
    public string CountText { get { return this.rxTone; } set { this.rxTone = value; } }
    public void __nbc53a06cae7f273d5b9c8260(string value) { this.rxTone = value; }
    public string SecondaryCountText { get { return this.txTone; } set { this.txTone = value; } }
    public void __n9f5ad7fb37143b34da80566e(string value) { this.txTone = value; }
    public int BandIndex { get { return this.pageBandIndex; } }
    public void __n461fea5de52bb5102a814818(int value) { this.pageBandIndex = value; }
    public int SecondaryBandIndex { get { return this.reverseBurstMode; } }
    public void __nccec2cb70660e5912d5dfacf(int value) { this.reverseBurstMode = value; }
    public void __n5808feb20d9eae8605ba257d(bool value) { this.reverseBurst = value; }
    public int HysteresisIndex { get { return this.pageHysteresisIndex; } }
    public void __ncc3a26c1159fc56b769f434a(int value) { this.pageHysteresisIndex = value; }
    public bool Auto { get { return this.pageAuto; } }
    public void __n51964f3453b1c149c380cc89(bool value) { this.pageAuto = value; }
    public int ScaleIndex { get { return this.pageScaleIndex; } }
    public void __n68c2305537dd695b613b51e2(int value) { this.pageScaleIndex = value; }
    public int Amount { get { return this.pageAmount; } }
    public void __ned7e19c951e987e21afa4b29(int value) { this.pageAmount = value; }
    public int FilterIndex { get { return this.pageFilterIndex; } }
    public void __n2e50b5005fb1cac72287ecad(int value) { this.pageFilterIndex = value; }
    public int BaseId { get { return this.pageBaseId; } }
    public void __n5808feb20d9eae8605ba257d(int value) { this.pageBaseId = value; }

    // the XML file's names (ProgramCodec)
    public bool GetWideBand() { return !this.narrowBand; }
    public void SetWideBand(bool value) { this.narrowBand = !value; }
    public bool GetTalkAround() { return this.directMode; }
    public void SetTalkAround(bool value) { this.directMode = value; }
    public int GetRxCode() { return this.rxCode; }
    public void SetRxCode(int value) { this.rxCode = value; }
    public int GetTxCode() { return this.txCode; }
    public void SetTxCode(int value) { this.txCode = value; }

    // ControlFactory and the new-channel command set 2 on every channel: the admit criteria (0..2)
    public void SetState(int value) { this.admitCriteria = value; }

    // the obfuscated names
    public SignalTypes __n004540183bbd250a6b1fdf67() { return this.signalType; }
    public void __n004540183bbd250a6b1fdf67(SignalTypes value) { this.signalType = value; }
    public int __n087a51ffdffdae75c00e6b6c() { return this.contactId; }
    public void __n087a51ffdffdae75c00e6b6c(int value) { this.contactId = value; }
    public void __nbc1d65c6f829e08b979050c1(int value) { this.groupListId = value; }
    public void __n9c759d650be62f54e948c94a(int value) { this.SetState(value); }
    public void __n1105b7327b6a83c8b73a2792(int value) { this.entryId = value; }
    public void __nc78e405e28abf1984fca6c60(int value) { this.groupIndex = value; }
    public void __n3366bd7020778f39b8484133(int value) { this.primaryRecordId = value; }
    public void __n47fde52a14e9cb9d7f1e2c91(int value) { this.secondaryRecordId = value; }

    #region Place in its zone

    /// <summary>
    /// Position of the channel in its zone (from 1).
    /// </summary>
    public int Order { get { return this.slotIndex; } set { this.slotIndex = value; } }

    /// <summary>
    /// The zone's channel list that holds the channel.
    /// </summary>
    public ItemCollection2 OwnerList { get { return this.ownerList; } set { this.ownerList = value; } }

    /// <summary>
    /// The zones the channel's list belongs to.
    /// </summary>
    public SignalGroupCollection Rule
    {
        get { return this.ownerList == null ? null : this.ownerList.GetSchema(); }
    }

    /// <summary>
    /// Takes the channel out of the list that holds it.
    /// </summary>
    public void ReplaceRule()
    {
        if (this.ownerList != null)
        {
            this.ownerList.RemoveItem(this);
            this.ownerList = null;
        }
    }

    /// <summary>
    /// The zone that holds the channel.
    /// </summary>
    public Slot hav()
    {
        return this.ownerList == null ? null : this.ownerList.GetContainer();
    }

    // The zone page's names: the channel's number and its position in the zone, the RX group list and
    // contact a new channel starts with, the zones that give its name format, and going back to defaults.
    public int ArrangeIndex { get { return this.id; } set { this.id = value; } }
    public int RealPositionInListIndex { get { return this.slotIndex; } set { this.slotIndex = value; } }
    public int PageID { get { return this.groupListId; } set { this.groupListId = value; } }
    public int TypeID { get { return this.contactId; } set { this.contactId = value; } }
    public SignalGroupCollection GetLanguage() { return this.Rule; }
    public void defaultSubstrate() { this.Reset(); }

    #endregion

    /// <summary>
    /// Sets the channel's values back to those of a new channel; number, name, type and place stay.
    /// </summary>
    public void Reset()
    {
        SignalItem blank = new SignalItem();
        blank.id = this.id;
        blank.name = this.name;
        blank.slotIndex = this.slotIndex;
        blank.signalType = this.signalType;
        blank.ownerList = this.ownerList;
        this.CopyFrom(blank);
    }

    /// <summary>
    /// Copies every value of another channel (not the list that holds it).
    /// </summary>
    public void CopyFrom(SignalItem source)
    {
        this.id = source.id;
        this.name = source.name;
        this.slotIndex = source.slotIndex;
        this.signalType = source.signalType;
        this.rxFrequency = source.rxFrequency;
        this.txFrequency = source.txFrequency;
        this.powerLevel = source.powerLevel;
        this.squelchMode = source.squelchMode;
        this.toneMode = source.toneMode;
        this.scrambleMode = source.scrambleMode;
        this.compandMode = source.compandMode;
        this.busyLock = source.busyLock;
        this.reverseBurst = source.reverseBurst;
        this.narrowBand = source.narrowBand;
        this.emphasis = source.emphasis;
        this.signalingMode = source.signalingMode;
        this.pttIdMode = source.pttIdMode;
        this.rxTone = source.rxTone;
        this.txTone = source.txTone;
        this.scrambleCode = source.scrambleCode;
        this.squelchOpen = source.squelchOpen;
        this.squelchClose = source.squelchClose;
        this.toneOpen = source.toneOpen;
        this.toneClose = source.toneClose;
        this.noiseOpen = source.noiseOpen;
        this.noiseClose = source.noiseClose;
        this.squelchLevel = source.squelchLevel;
        this.colorCode = source.colorCode;
        this.timeSlot = source.timeSlot;
        this.callConfirm = source.callConfirm;
        this.encryption = source.encryption;
        this.emergencyAlarm = source.emergencyAlarm;
        this.dataCall = source.dataCall;
        this.voiceCodec = source.voiceCodec;
        this.encryptionType = source.encryptionType;
        this.encryptionKey = source.encryptionKey;
        this.contactId = source.contactId;
        this.groupListId = source.groupListId;
        this.dualSlot = source.dualSlot;
        this.messageEnabled = source.messageEnabled;
        this.roaming = source.roaming;
        this.vox = source.vox;
        this.directMode = source.directMode;
        this.roamingMode = source.roamingMode;
        this.voxLevel = source.voxLevel;
        this.directModeSlot = source.directModeSlot;
        this.messageMode = source.messageMode;
        this.gpsEnabled = source.gpsEnabled;
        this.reverseBurstMode = source.reverseBurstMode;
        this.busyLockMode = source.busyLockMode;
        this.gpsReport = source.gpsReport;
        this.encryptionLock = source.encryptionLock;
        this.aliasEnabled = source.aliasEnabled;
        this.aliasId = source.aliasId;
        this.scanEnabled = source.scanEnabled;
        this.admitCriteria = source.admitCriteria;
        this.rxOnly = source.rxOnly;
        this.scanListId = source.scanListId;
        this.txAllowed = source.txAllowed;
        this.offsetEnabled = source.offsetEnabled;
        this.decodeEnabled = source.decodeEnabled;
        this.offset = source.offset;
        this.timeoutTimer = source.timeoutTimer;
        this.repeaterSlot = source.repeaterSlot;
        this.profileIndex = source.profileIndex;
        this.scanMode = source.scanMode;
        this.rekeyDelay = source.rekeyDelay;
        this.priorityMode = source.priorityMode;
        this.linked = source.linked;
        this.transmitLocked = source.transmitLocked;
        this.receiveLocked = source.receiveLocked;
        this.extraMode = source.extraMode;
        this.extraKey = source.extraKey;
        this.extraLevel = source.extraLevel;
        this.extraType = source.extraType;
        this.primaryRecordId = source.primaryRecordId;
        this.secondaryRecordId = source.secondaryRecordId;
        this.entryId = source.entryId;
        this.groupIndex = source.groupIndex;
        this.rxCode = source.rxCode;
        this.txCode = source.txCode;
        this.pageRecord = source.pageRecord;
        this.pageMarker = source.pageMarker;
        this.pageSwap = source.pageSwap;
        this.pageSlopeIndex = source.pageSlopeIndex;
        this.pageTypeIndex = source.pageTypeIndex;
        this.pageRoamListSelected = source.pageRoamListSelected;
        this.pagePulseEnabled = source.pagePulseEnabled;
        this.pageLengthIndex = source.pageLengthIndex;
        this.pageBypass = source.pageBypass;
        this.pageLeftIndex = source.pageLeftIndex;
        this.pageDelayIndex = source.pageDelayIndex;
        this.pageCenterIndex = source.pageCenterIndex;
        this.pageApply = source.pageApply;
        this.pageExtra = source.pageExtra;
        this.pageEnabled = source.pageEnabled;
        this.pageHigh = source.pageHigh;
        this.pageLatch = source.pageLatch;
        this.pageSkip = source.pageSkip;
        this.pageOptionB = source.pageOptionB;
        this.pageDecimalId = source.pageDecimalId;
        this.pageLoop = source.pageLoop;
        this.pageFormatIndex = source.pageFormatIndex;
        this.pageBandIndex = source.pageBandIndex;
        this.pageHysteresisIndex = source.pageHysteresisIndex;
        this.pageAuto = source.pageAuto;
        this.pageScaleIndex = source.pageScaleIndex;
        this.pageAmount = source.pageAmount;
        this.pageFilterIndex = source.pageFilterIndex;
        this.pageBaseId = source.pageBaseId;
    }

    /// <summary>
    /// A copy of the channel with every value; the copy is in no list yet.
    /// </summary>
    public object Clone()
    {
        SignalItem copy = new SignalItem();
        copy.CopyFrom(this);
        return copy;
    }

    public override bool Equals(object obj)
    {
        SignalItem other = obj as SignalItem;
        if (other == null)
        {
            return false;
        }
        return this.id == other.id
            && string.Equals(this.name, other.name)
            && this.slotIndex == other.slotIndex
            && this.signalType == other.signalType
            && this.rxFrequency == other.rxFrequency
            && this.txFrequency == other.txFrequency
            && this.powerLevel == other.powerLevel
            && this.squelchMode == other.squelchMode
            && this.toneMode == other.toneMode
            && this.scrambleMode == other.scrambleMode
            && this.compandMode == other.compandMode
            && this.busyLock == other.busyLock
            && this.reverseBurst == other.reverseBurst
            && this.narrowBand == other.narrowBand
            && this.emphasis == other.emphasis
            && this.signalingMode == other.signalingMode
            && this.pttIdMode == other.pttIdMode
            && string.Equals(this.rxTone, other.rxTone)
            && string.Equals(this.txTone, other.txTone)
            && this.scrambleCode == other.scrambleCode
            && this.squelchOpen == other.squelchOpen
            && this.squelchClose == other.squelchClose
            && this.toneOpen == other.toneOpen
            && this.toneClose == other.toneClose
            && this.noiseOpen == other.noiseOpen
            && this.noiseClose == other.noiseClose
            && this.squelchLevel == other.squelchLevel
            && this.colorCode == other.colorCode
            && this.timeSlot == other.timeSlot
            && this.callConfirm == other.callConfirm
            && this.encryption == other.encryption
            && this.emergencyAlarm == other.emergencyAlarm
            && this.dataCall == other.dataCall
            && this.voiceCodec == other.voiceCodec
            && this.encryptionType == other.encryptionType
            && this.encryptionKey == other.encryptionKey
            && this.contactId == other.contactId
            && this.groupListId == other.groupListId
            && this.dualSlot == other.dualSlot
            && this.messageEnabled == other.messageEnabled
            && this.roaming == other.roaming
            && this.vox == other.vox
            && this.directMode == other.directMode
            && this.roamingMode == other.roamingMode
            && this.voxLevel == other.voxLevel
            && this.directModeSlot == other.directModeSlot
            && this.messageMode == other.messageMode
            && this.gpsEnabled == other.gpsEnabled
            && this.reverseBurstMode == other.reverseBurstMode
            && this.busyLockMode == other.busyLockMode
            && this.gpsReport == other.gpsReport
            && this.encryptionLock == other.encryptionLock
            && this.aliasEnabled == other.aliasEnabled
            && this.aliasId == other.aliasId
            && this.scanEnabled == other.scanEnabled
            && this.admitCriteria == other.admitCriteria
            && this.rxOnly == other.rxOnly
            && this.scanListId == other.scanListId
            && this.txAllowed == other.txAllowed
            && this.offsetEnabled == other.offsetEnabled
            && this.decodeEnabled == other.decodeEnabled
            && this.offset == other.offset
            && this.timeoutTimer == other.timeoutTimer
            && this.repeaterSlot == other.repeaterSlot
            && this.profileIndex == other.profileIndex
            && this.scanMode == other.scanMode
            && this.rekeyDelay == other.rekeyDelay
            && this.priorityMode == other.priorityMode
            && this.linked == other.linked
            && this.transmitLocked == other.transmitLocked
            && this.receiveLocked == other.receiveLocked
            && this.extraMode == other.extraMode
            && this.extraKey == other.extraKey
            && this.extraLevel == other.extraLevel
            && this.extraType == other.extraType
            && this.primaryRecordId == other.primaryRecordId
            && this.secondaryRecordId == other.secondaryRecordId
            && this.entryId == other.entryId
            && this.groupIndex == other.groupIndex
            && this.rxCode == other.rxCode
            && this.txCode == other.txCode
            && this.pageRecord == other.pageRecord
            && this.pageMarker == other.pageMarker
            && this.pageSwap == other.pageSwap
            && this.pageSlopeIndex == other.pageSlopeIndex
            && this.pageTypeIndex == other.pageTypeIndex
            && this.pageRoamListSelected == other.pageRoamListSelected
            && this.pagePulseEnabled == other.pagePulseEnabled
            && this.pageLengthIndex == other.pageLengthIndex
            && this.pageBypass == other.pageBypass
            && this.pageLeftIndex == other.pageLeftIndex
            && this.pageDelayIndex == other.pageDelayIndex
            && this.pageCenterIndex == other.pageCenterIndex
            && this.pageApply == other.pageApply
            && this.pageExtra == other.pageExtra
            && this.pageEnabled == other.pageEnabled
            && this.pageHigh == other.pageHigh
            && this.pageLatch == other.pageLatch
            && this.pageSkip == other.pageSkip
            && this.pageOptionB == other.pageOptionB
            && this.pageDecimalId == other.pageDecimalId
            && this.pageLoop == other.pageLoop
            && this.pageFormatIndex == other.pageFormatIndex
            && this.pageBandIndex == other.pageBandIndex
            && this.pageHysteresisIndex == other.pageHysteresisIndex
            && this.pageAuto == other.pageAuto
            && this.pageScaleIndex == other.pageScaleIndex
            && this.pageAmount == other.pageAmount
            && this.pageFilterIndex == other.pageFilterIndex
            && this.pageBaseId == other.pageBaseId;
    }

    public override int GetHashCode()
    {
        return this.id.GetHashCode();
    }

    // The zone lists' names: RX only (left out of the visible lists), the signalling mode of an analog channel,
    // the emergency alarm (the flagged channels) and the data call (the digital output channels).
    public bool __n37f271a0e931dc77cbb490a3() { return this.rxOnly; }
    public int __n3ff03a9527636f929c715aee() { return this.signalingMode; }
    public void __n3ff03a9527636f929c715aee(int value) { this.signalingMode = value; }
    public bool __n79c82e939fad000d702bce9f() { return this.emergencyAlarm; }
    public void __n79c82e939fad000d702bce9f(bool value) { this.emergencyAlarm = value; }
    public bool __n4ae2a4aa1dcdda3ed9d6a761() { return this.dataCall; }
}
