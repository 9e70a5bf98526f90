// Stand-in for Android's Mono.Android / the JVM: the java.util, java.security, javax and org.json
// peers the bindings name, written from the callers (no members are called on them), and the
// locale, time zone and date the app reads. The device's locale and time zone start as the
// machine's and can be set (Locale.Default, TimeZone.Default), as java.util's setDefault does.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	public sealed class Locale : Java.Lang.Object
	{
		static Locale defaultLocale;

		public Locale (string language, string country)
		{
			Language = (language ?? "").ToLowerInvariant ();
			Country = (country ?? "").ToUpperInvariant ();
		}

		public static Locale Default {
			get => defaultLocale ??= FromCulture (CultureInfo.CurrentCulture);
			set => defaultLocale = value ?? throw new ArgumentNullException (nameof (value));
		}

		static Locale FromCulture (CultureInfo culture)
		{
			var parts = culture.Name.Split ('-');
			return new Locale (parts [0] == "" ? "en" : parts [0], parts.Length > 1 ? parts [parts.Length - 1] : "");
		}

		public string Language { get; }
		public string Country { get; }

		/// <summary>"en_US", or "en" without a country.</summary>
		public override string ToString () => Country == "" ? Language : Language + "_" + Country;
	}

	public class TimeZone : Java.Lang.Object
	{
		static TimeZone defaultZone;
		readonly TimeZoneInfo zone;

		TimeZone (TimeZoneInfo zone) { this.zone = zone; }

		public static TimeZone Default {
			get => defaultZone ??= new TimeZone (TimeZoneInfo.Local);
			set => defaultZone = value ?? throw new ArgumentNullException (nameof (value));
		}

		/// <summary>The zone of a tz id, e.g. "Australia/Sydney".</summary>
		public static TimeZone GetTimeZone (string id) => new TimeZone (TimeZoneInfo.FindSystemTimeZoneById (id));

		/// <summary>Milliseconds from UTC outside daylight time.</summary>
		public int RawOffset => (int) zone.BaseUtcOffset.TotalMilliseconds;

		/// <summary>Milliseconds daylight time adds (0 for a zone without it).</summary>
		public int DSTSavings {
			get {
				var rule = Array.Find (zone.GetAdjustmentRules (), r => r.DateStart <= DateTime.UtcNow && r.DateEnd >= DateTime.UtcNow);
				return zone.SupportsDaylightSavingTime && rule != null ? (int) rule.DaylightDelta.TotalMilliseconds : 0;
			}
		}

		public bool InDaylightTime (Date date) => zone.IsDaylightSavingTime (DateTimeOffset.FromUnixTimeMilliseconds (date.Time));
	}

	public class Date : Java.Lang.Object
	{
		/// <summary>A moment as milliseconds since 1970-01-01 00:00 UTC.</summary>
		public Date (long date) { Time = date; }

		public long Time { get; }
	}

	[Register ("java/util/Currency", DoNotGenerateAcw = true)]
	public sealed class Currency : Java.Lang.Object
	{
		internal Currency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Regex
{
	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object
	{
		internal Pattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object
	{
		protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security
{
	[Register ("java/security/PublicKey", "", "Java.Security.IPublicKeyInvoker")]
	public interface IPublicKey : IJavaObject, IJavaPeerable { }
}

namespace Java.Security.Cert
{
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract class X509Certificate : Java.Lang.Object
	{
		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public abstract class SSLSocketFactory : Java.Lang.Object
	{
		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
