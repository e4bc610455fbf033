using System;
using System.Collections.Generic;

namespace DorleVan.Application.Common.Parameter;

/// <summary>
///     Value object which handles the cmd line arguments of the wizard.
///     It is implemented as a string2string dictionary;
/// </summary>
[Serializable]
public class Arguments : Dictionary<string, string>
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="Arguments" /> class.
    /// </summary>
    public Arguments()
    {
    }

    #region Interface Methods

    /// <summary>
    ///     Gets the specified key.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns></returns>
    public string Get(string key, string defaultValue = "")
    {
        // ArgumentSolver stores keys upper-cased, so the lookup is upper-cased too. For example,
        // Get("mode") finds the key "MODE". A null key throws here.
        string upperKey = key.ToUpperInvariant();
        if (!ContainsKey(upperKey))
        {
            return defaultValue;
        }

        return this[upperKey];
    }

    /// <summary>
    ///     Gets the specified key.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <param name="separator">The separator.</param>
    /// <returns></returns>
    public List<string> Get(string key, char separator)
    {
        string upperKey = key.ToUpperInvariant();
        string optionalValues = Get(upperKey, "");
        List<string> list = new List<string>();
        if (string.IsNullOrEmpty(optionalValues))
        {
            return list;
        }

        // Empty parts are kept. For example, "a;;b" with separator ';' gives "a", "", "b".
        if (optionalValues.Contains(separator))
        {
            string[] arr = optionalValues.Split(separator);
            foreach (string s in arr)
            {
                list.Add(s);
            }
        }
        else
        {
            list.Add(optionalValues);
        }

        return list;
    }

    /// <summary>
    ///     Gets the argument or null.
    /// </summary>
    /// <param name="key">The key.</param>
    /// <returns></returns>
    public string GetArgumentOrNull(string key)
    {
        // A null default tells a missing key apart from a key that is present with a value.
        string? val = Get(key, null);
        if (val == null)
        {
            return null;
        }

        // When no value given (only key) set value "true" (see ArgumentSolver.Solve):
        if (val.Equals("true") || string.IsNullOrWhiteSpace(val))
        {
            // A blank or whitespace value also counts as no value, so a value that is literally
            // "true" cannot be read through this method.
            return null;
        }

        return val;
    }

    #endregion Interface Methods
}
