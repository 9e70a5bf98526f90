/*
 * Platform key-value store contract. Each supported type has a getter that takes the key first and
 * a setter that takes the value first. Class types and lists of them go through generic methods.
 */
using System;
using System.Collections.Generic;

namespace BrareVia.Core.Services.Dependencies
{
    public interface IPersistenceService
    {
        bool GetBoolValueForKey(string key, bool defaultValue = false);
        void SetBoolValueForKey(bool value, string key);

        int GetIntValueForKey(string key, int defaultValue = 0);
        void SetIntValueForKey(int value, string key);

        long GetLongValueForKey(string key, long defaultValue = 0L);
        void SetLongValueForKey(long value, string key);

        /// <summary>
        /// Unlike the other getters, the date getter takes no default value argument.
        /// </summary>
        DateTime GetDateValueForKey(string key);
        void SetDateValueForKey(DateTime value, string key);

        double GetDoubleValueForKey(string key, double defaultValue = 0.0);
        void SetDoubleValueForKey(double value, string key);

        string GetStringValueForKey(string key, string defaultValue = "");
        void SetStringValueForKey(string value, string key);

        /// <summary>
        /// The class and new() constraints restrict the generic methods to reference types with
        /// parameterless constructors, so numbers and strings must use the typed methods.
        /// </summary>
        T GetValueForKey<T>(string key) where T : class, new();
        void SetValueForKey<T>(T value, string key) where T : class, new();

        List<T> GetListValueForKey<T>(string key) where T : class, new();
        void SetListValueForKey<T>(List<T> values, string key) where T : class, new();
        
        /// <summary>
        /// Because the getters accept a default, a returned value alone cannot show whether the key
        /// was stored; HasKey answers that.
        /// </summary>
        bool HasKey(string key);
    }
}
