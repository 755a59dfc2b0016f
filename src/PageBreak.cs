using System;

/// <summary>
/// Menu settings block: a status level and 41 on/off options (option N is flag N-1).
/// </summary>
public sealed class PageBreak
{
	private int mode;

	private bool[] options = new bool[41];

	public int GetStatusLevel() { return mode; }
	public void SetMode(int value) { mode = value; }

	public bool GetFlag00() { return options[0]; }
	public bool GetFlag01() { return options[1]; }
	public bool GetFlag02() { return options[2]; }
	public bool GetFlag03() { return options[3]; }
	public bool GetFlag04() { return options[4]; }
	public bool GetFlag05() { return options[5]; }
	public bool GetFlag06() { return options[6]; }
	public bool GetFlag07() { return options[7]; }
	public bool GetFlag08() { return options[8]; }
	public bool GetFlag09() { return options[9]; }
	public bool GetFlag10() { return options[10]; }
	public bool GetFlag11() { return options[11]; }
	public bool GetFlag12() { return options[12]; }
	public bool GetFlag13() { return options[13]; }
	public bool GetFlag14() { return options[14]; }
	public bool GetFlag15() { return options[15]; }
	public bool GetFlag16() { return options[16]; }
	public bool GetFlag17() { return options[17]; }
	public bool GetFlag18() { return options[18]; }
	public bool GetFlag19() { return options[19]; }
	public bool GetFlag20() { return options[20]; }
	public bool GetFlag21() { return options[21]; }
	public bool GetFlag22() { return options[22]; }
	public bool GetFlag23() { return options[23]; }
	public bool GetFlag24() { return options[24]; }
	public bool GetFlag25() { return options[25]; }
	public bool GetFlag26() { return options[26]; }
	public bool GetFlag27() { return options[27]; }
	public bool GetFlag28() { return options[28]; }
	public bool GetFlag29() { return options[29]; }
	public bool GetFlag30() { return options[30]; }
	public bool GetFlag31() { return options[31]; }
	public bool GetFlag32() { return options[32]; }
	public bool GetFlag33() { return options[33]; }
	public bool GetFlag34() { return options[34]; }
	public bool GetFlag35() { return options[35]; }
	public bool GetFlag36() { return options[36]; }
	public bool GetFlag37() { return options[37]; }
	public bool GetFlag38() { return options[38]; }
	public bool GetFlag39() { return options[39]; }
	public bool GetFlag40() { return options[40]; }

	public void SetOption01(bool value) { options[0] = value; }
	public void SetOption02(bool value) { options[1] = value; }
	public void SetOption03(bool value) { options[2] = value; }
	public void SetOption04(bool value) { options[3] = value; }
	public void SetOption05(bool value) { options[4] = value; }
	public void SetOption06(bool value) { options[5] = value; }
	public void SetOption07(bool value) { options[6] = value; }
	public void SetOption08(bool value) { options[7] = value; }
	public void SetOption09(bool value) { options[8] = value; }
	public void SetOption10(bool value) { options[9] = value; }
	public void SetOption11(bool value) { options[10] = value; }
	public void SetOption12(bool value) { options[11] = value; }
	public void SetOption13(bool value) { options[12] = value; }
	public void SetOption14(bool value) { options[13] = value; }
	public void SetOption15(bool value) { options[14] = value; }
	public void SetOption16(bool value) { options[15] = value; }
	public void SetOption17(bool value) { options[16] = value; }
	public void SetOption18(bool value) { options[17] = value; }
	public void SetOption19(bool value) { options[18] = value; }
	public void SetOption20(bool value) { options[19] = value; }
	public void SetOption21(bool value) { options[20] = value; }
	public void SetOption22(bool value) { options[21] = value; }
	public void SetOption23(bool value) { options[22] = value; }
	public void SetOption24(bool value) { options[23] = value; }
	public void SetOption25(bool value) { options[24] = value; }
	public void SetOption26(bool value) { options[25] = value; }
	public void SetOption27(bool value) { options[26] = value; }
	public void SetOption28(bool value) { options[27] = value; }
	public void SetOption29(bool value) { options[28] = value; }
	public void SetOption30(bool value) { options[29] = value; }
	public void SetOption31(bool value) { options[30] = value; }
	public void SetOption32(bool value) { options[31] = value; }
	public void SetOption33(bool value) { options[32] = value; }
	public void SetOption34(bool value) { options[33] = value; }
	public void SetOption35(bool value) { options[34] = value; }
	public void SetOption36(bool value) { options[35] = value; }
	public void SetOption37(bool value) { options[36] = value; }
	public void SetOption38(bool value) { options[37] = value; }
	public void SetOption39(bool value) { options[38] = value; }
	public void SetOption40(bool value) { options[39] = value; }
	public void SetOption41(bool value) { options[40] = value; }
}
