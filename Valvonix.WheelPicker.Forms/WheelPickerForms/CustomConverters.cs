/*
 * Lets XAML give a list of integers as one string: the type converter splits it on commas and
 * spaces, parses each piece with the invariant culture, and wraps the numbers in an IntegerList.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Valvonix.WheelPickerCore;
using Xamarin.Forms;

namespace Valvonix.WheelPickerForms
{
	[TypeConverter(typeof(IntegerListTypeConverter))]
	public class IntegerList : List<int>
	{
		public IntegerList()
		{
		}

		public IntegerList(IEnumerable<int> list)
			: base(list)
		{
		}
	}

	public class IntegerListTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			if (value != null) {
				try {
					// Empty entries are dropped, so "1, 2,,3" gives [1,2,3]. The lazy Select is
					// run while the list constructor copies it, so a bad piece such as "x" fails
					// inside the try and ends at the throw below.
					return new IntegerList(value.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(v => int.Parse(v, CultureInfo.InvariantCulture)));
				} catch {
					// nothing here, just throw the InvalidOpEx below
				}
			}
			throw new InvalidOperationException("Cannot convert \"" + value + "\" into IntegerList");
		}
	}
}
