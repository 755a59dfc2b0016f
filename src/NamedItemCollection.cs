/*
 * Keeps a size-limited list of Order entries, each keyed by an integer id held in Quantity and a
 * name held in Code. TryAdd checks the limit and, where the id or name is already used, picks a
 * different one before storing the item. All lookups scan the list in order, and ToKeyValueList
 * exports the entries as id and name pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public sealed class NamedItemCollection : CollectionBase {
	
	private string format;

	private int max;

	
	public NamedItemCollection(string format, int max) {
		this.format = format;
		this.max = max;
		InnerList.Clear();
	}

	
	// The project tree's names: whether an entry can be added, and adding one.
	public bool CanGroup() { return IsWithinLimit(); }
	public bool ahg(Order item) { return TryAdd(item); }

	/// <summary>
	/// Refuses once Count reaches max, so with max 3 the fourth add fails, and a max of zero or
	/// less refuses every add.
	/// </summary>
	public bool IsWithinLimit() {
		if (InnerList == null)
			return false;
		int count = InnerList.Count;
		if (count >= max)
			return false;
		return true;
	}

	
	/// <summary>
	/// Any exception, such as a null item, is caught and reported as false.
	/// </summary>
	public bool TryAdd(Order style) {
		int num;
		string text;
		try {
			if (IsWithinLimit()) {
				num = style.Quantity();
				text = style.Code();
				// On an id clash, takes the lowest free id from 0; with ids 0, 1 and 2 taken and
				// max 5, it picks 3.
				if (ContainsId(num)) {
					for (num = 0; num < max && ContainsId(num); num++)
						;
				}
				if (string.IsNullOrEmpty(text))
					text = (num + 1).ToString(format);
				// On a name clash, tries 1 to max formatted in turn; if every one is taken, the
				// loop ends on max's name.
				if (ContainsName(text))
					for (int i = 1; i <= max; i++) {
						text = i.ToString(format);
						if (!ContainsName(text))
							break;
					}
				// The chosen id and name are written back onto the caller's object.
				style.Quantity(num);
				style.Code(text);
				InnerList.Add(style);
				return true;
			}
		} catch {
		}
		return false;
	}

	
	public bool ContainsName(string name) {
		foreach (Order item in InnerList)
			if (item.Code().Equals(name))
				return true;
		return false;
	}

	
	public bool ContainsId(int num) {
		foreach (Order item in InnerList)
			if (item.Quantity().Equals(num))
				return true;
		return false;
	}

	
	public Order FindByName(string name) {
		foreach (Order item in InnerList)
			if (item.Code().Equals(name))
				return item;
		return null;
	}

	
	public Order FindById(int num) {
		foreach (Order item in InnerList)
			if (item.Quantity().Equals(num))
				return item;
		return null;
	}

	
	public List<Order> ToList() {
		List<Order> list = new List<Order>();
		foreach (Order item in InnerList)
			list.Add(item);
		return list;
	}

	
	public List<KeyValuePair<int, string>> ToKeyValueList(bool containsNone) {
		List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
		// A leading pair with key 255 and localized text 1824 comes before the entries when
		// requested.
		if (containsNone)
			list.Add(new KeyValuePair<int, string>(255, Localizer.GetTextByCode(1824)));
		foreach (Order item in InnerList)
			list.Add(new KeyValuePair<int, string>(item.Quantity(), item.Code()));
		return list;
	}

	public List<KeyValuePair<int, string>> GetEntries(bool containsNone) {
		return ToKeyValueList(containsNone);
	}

	public List<KeyValuePair<int, string>> GetItems(bool containsNone) {
		return ToKeyValueList(containsNone);
	}

	
	public void Sort() {
		// ArrayList sorting uses each item's IComparable implementation.
		if (Count > 1)
			InnerList.Sort();
	}

	
	public void Remove(Order item) {
		InnerList.Remove(item);
	}

	// The project window's names: finding an entry by its tree node, sorting, and what its menu offers.
	public Order gyz(string name) { return FindByName(name); }
	public void gyx() { Sort(); }
}
