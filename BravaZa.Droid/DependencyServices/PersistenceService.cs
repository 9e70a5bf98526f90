/*
 * Stores app settings in a private SharedPreferences file named after the package. Primitives map
 * straight onto the preference types. DateTime is kept as a "u" format string. Objects and lists
 * are kept as Newtonsoft JSON strings. Getters return a default for a missing key. Setters given
 * null, or an empty list, remove the key. Every write goes through Apply, which updates memory at
 * once and saves to disk in the background.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using BrareVia.Core.Services.Dependencies;
using Xamarin.Essentials;
using Android.Content;

namespace BravaZa.Droid.DependencyServices
{
    public class PersistenceService : IPersistenceService
    {

        #region ISharedPreferences for object casting methods.
        /// <summary>
        /// One preferences instance is shared by every getter and setter, so all keys live in the
        /// same file.
        /// </summary>
        private readonly ISharedPreferences sharedPreference;

        public PersistenceService()
        {
            var context = Platform.AppContext;
            sharedPreference = context.GetSharedPreferences(context.PackageName, FileCreationMode.Private);
        }
        #endregion


        public bool GetBoolValueForKey(string key, bool defaultValue = false)
        {
            var appSetting = sharedPreference.GetBoolean(key, defaultValue);
            return appSetting;
        }

        /// <summary>
        /// GetDateValueForKey return the Datetime if null will return DateTime.MinValue
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DateTime GetDateValueForKey(string key)
        {
            // Missing keys read as the empty string, so they map to DateTime.MinValue instead of
            // throwing.
            string dateValue = sharedPreference.GetString(key, string.Empty);
            if (string.IsNullOrEmpty(dateValue))
            {
                return DateTime.MinValue;
            }
            // The format must match the "u" pattern written by SetDateValueForKey, yyyy-MM-dd
            // HH:mm:ssZ. A string stored another way, for example by SetStringValueForKey, makes
            // ParseExact throw a FormatException.
            return DateTime.ParseExact(dateValue, "u", null);
        }

        public double GetDoubleValueForKey(string key, double defaultValue = 0)
        {
            // Doubles are held as 32-bit floats, both when stored and for the default, so only
            // float precision comes back.
            var appSetting = sharedPreference.GetFloat(key, (float)defaultValue);
            return appSetting;
        }

        public int GetIntValueForKey(string key, int defaultValue = 0)
        {
            var appSetting = sharedPreference.GetInt(key, defaultValue);
            return appSetting;
        }



        public List<T> GetListValueForKey<T>(string key) where T : class, new()
        {
            // A missing key gives an empty List<T> here, never null. That differs from
            // GetValueForKey.
            string serializedObject = GetStringValueForKey(key, "");
            if (string.IsNullOrEmpty(serializedObject))
            {
                return new List<T>();
            }
            return JsonConvert.DeserializeObject<List<T>>(serializedObject);
        }

        public long GetLongValueForKey(string key, long defaultValue = 0)
        {
            var appSetting = sharedPreference.GetLong(key, defaultValue);
            return appSetting;
        }

        public string GetStringValueForKey(string key, string defaultValue = "")
        {
            var appSetting = sharedPreference.GetString(key, defaultValue);
            return appSetting;
        }
        public T GetValueForKey<T>(string key) where T : class, new()
        {
            string serializedObject = GetStringValueForKey(key, "");
            if (string.IsNullOrEmpty(serializedObject))
            {
                // A missing key gives null here, while the list getter gives an empty list.
                return null;
            }
            return JsonConvert.DeserializeObject<T>(serializedObject);
        }

        public bool HasKey(string key)
        {
            return sharedPreference.Contains(key);
        }

        public void SetBoolValueForKey(bool value, string key)
        {
            var preferanceEdit = sharedPreference.Edit();
            preferanceEdit.PutBoolean(key, value);
            // Apply returns no success flag, so a failed disk write is not reported to the caller.
            preferanceEdit.Apply();
        }

        public void SetDateValueForKey(DateTime date, string key)
        {
            var preferanceEdit = sharedPreference.Edit();
            preferanceEdit.PutString(key, date.ToString("u"));
            preferanceEdit.Apply();
        }

        public void SetDoubleValueForKey(double value, string key)
        {
            var preferanceEdit = sharedPreference.Edit();
            preferanceEdit.PutFloat(key, (float)value);
            preferanceEdit.Apply();
        }

        public void SetIntValueForKey(int value, string key)
        {
            var preferanceEdit = sharedPreference.Edit();
            preferanceEdit.PutInt(key, value);
            preferanceEdit.Apply();
        }

        public void SetListValueForKey<T>(List<T> values, string key) where T : class, new()
        {
            // Null or empty input deletes the key, so a later GetListValueForKey returns an empty
            // list and HasKey returns false.
            if (values == null || !values.Any())
            {
                var _preferanceEdit = sharedPreference.Edit();
                _preferanceEdit.Remove(key);
                _preferanceEdit.Apply();
                return;
            }
            // Indented JSON is stored; the getter's deserializer accepts it the same as compact
            // JSON.
            var serializedObject = JsonConvert.SerializeObject(values, Formatting.Indented);
            if (string.IsNullOrEmpty(serializedObject))
            {
                return;
            }
            SetStringValueForKey(serializedObject, key);
        }

        public void SetLongValueForKey(long value, string key)
        {
            var preferanceEdit = sharedPreference.Edit();
            preferanceEdit.PutLong(key, value);
            preferanceEdit.Apply();
        }

        public void SetStringValueForKey(string value, string key)
        {
            var preferanceEdit = sharedPreference.Edit();
            preferanceEdit.PutString(key, value);
            preferanceEdit.Apply();
        }

        public void SetValueForKey<T>(T value, string key) where T : class, new()
        {
            // Null deletes the key, so GetValueForKey returns null again, not a stale object.
            if (value == null)
            {
                var preferanceEdit = sharedPreference.Edit();
                preferanceEdit.Remove(key);
                preferanceEdit.Apply();
                return;
            }

            var obj = JsonConvert.SerializeObject(value);
            SetStringValueForKey(obj, key);
        }
    }
}
