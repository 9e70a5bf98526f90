using System;
using System.Linq;
using System.Reflection;

/// <summary>
/// The component's build date, which the licence check compares with a licence's MaxBuild: the
/// BuildDate metadata the build writes into this assembly (the time it was compiled).
/// </summary>
internal static class a
{
	internal static DateTimeOffset A()
	{
		var value = typeof(a).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(m => m.Key == "BuildDate").Value;
		return DateTimeOffset.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
	}
}
