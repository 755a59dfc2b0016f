/// <summary>
/// Parses one text line into a hexadecimal id and a text. Instances order by ascending id, and
/// IsValid says whether parsing succeeded.
/// </summary>
internal sealed class HexTaggedValue : System.IComparable<HexTaggedValue> {
    private bool valid;
    private int id;
    private string text;
    public HexTaggedValue(string line) {
        // A line that is null, empty, shorter than 7 characters or not starting with ':' leaves
        // the value invalid, with id zero and text null.
        if (string.IsNullOrEmpty(line) || line[0] != ':' || line.Length < 7) {
            SetValid(false);
            return;
        }
        SetValid(false);
        int commaIndex = line.IndexOf(',');
        string idText = line.Substring(1, commaIndex - 1);
        int parsedId;
        // The characters between ':' and the first comma are read as hexadecimal with the
        // invariant culture. For example, ":1A,…" gives id 26.
        if (int.TryParse(idText, System.Globalization.NumberStyles.AllowHexSpecifier, (System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, out parsedId)) {
            SetId(parsedId);
            SetText(line.Substring(commaIndex + 1, line.Length - 6));
            // The object becomes valid only when the id parsed and the extracted text is
            // non-empty.
            if (!string.IsNullOrEmpty(Text())) {
                SetValid(true);
            }
        }
    }
    public bool IsValid() {
        return valid;
    }
    private void SetValid(bool value) {
        valid = value;
    }
    public int Id() {
        return id;
    }
    private void SetId(int value) {
        id = value;
    }
    public string Text() {
        return text;
    }
    private void SetText(string value) {
        text = value;
    }
    /// <summary>
    /// A negative, zero or positive result means this id is lower than, equal to or higher than the
    /// other id.
    /// </summary>
    public int CompareTo(HexTaggedValue other) {
        return Id() - other.Id();
    }
}
