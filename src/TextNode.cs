/*
 * A text value node: Value reads and writes the string, and CopyFrom takes text from text or
 * decimal nodes.
 */
using System;

internal sealed class TextNode : ValueBase
{
	public string GetText()
	{
		return text;
	}

	public void SetText(string a)
	{
		text = a;
	}

	public override object Value
	{
		get
		{
			return GetText();
		}
		set
		{
			// A non-string value throws InvalidCastException.
			SetText((string)value);
		}
	}

	public override ValueKind Kind
	{
		get
		{
			return ValueKind.Text;
		}
	}

	public override ValueBase CopyFrom(ValueBase from)
	{
		// The created time is copied before the kind is checked, so it is overwritten even when an
		// unsupported kind then throws.
		SetCreatedTime(from.GetCreatedTime());
		switch (from.Kind)
		{
		case ValueKind.Text:
			SetText(((TextNode)from).GetText());
			return this;
		case ValueKind.Decimal:
			SetText((string)((DecimalVariant)from).GetValue());
			return this;
		default:
			break;
		}
		throw new ArgumentOutOfRangeException();
	}

	public override ValueBase Clone()
	{
		TextNode a = new TextNode();
		a.SetText(text);
		a.SetCreatedTime(GetCreatedTime());
		return a;
	}

	private string text;
}
