using System;

namespace DorleVan.Application.Common.Parameter;

/// <summary>
///     Defines an argument solver class which implements the default .Net argument search function.
///     All its args are available as key-value pair by its properties.
///     The arguments should have the forms: -key, /key, -key=value, /key="other value" or key=value (no leading dash or slash).
///     If no value is provided, the value "true" is used instead.
/// </summary>
public class ArgumentSolver
{
    #region Private Members

    /// <summary>
    ///     All application arguments
    /// </summary>
    private Arguments _arguments;

    /// <summary>
    /// The arguments are joined with single spaces, so a value containing a space cannot be split
    /// back apart. For example, ["/a=x y", "-b"] gives "/a=x y -b".
    /// </summary>
    private string _rawArguments;

    #endregion Private Members

    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="ArgumentSolver" /> class.
    /// </summary>
    public ArgumentSolver()
    {
        _arguments = new Arguments();
        _rawArguments = string.Empty;
    }

    #endregion Constructors

    #region Interface Properties

    /// <summary>
    ///     All resolved arguments
    /// </summary>
    public Arguments Arguments => _arguments;

    /// <summary>
    ///     All arguments as string, concatenated by a space
    /// </summary>
    public string RawArguments => _rawArguments;

    #endregion Interface Properties

    #region Interface Methods

    /// <summary>
    ///     Solves the specified arguments.
    /// </summary>
    /// <param name="args">The arguments.</param>
    /// <returns></returns>
    public Arguments Solve(string[] args)
    {
        _rawArguments = string.Join(" ", args);

        // Each call starts a new instance, so an Arguments object returned by an earlier call is
        // left unchanged.
        _arguments = new Arguments();

        for (int i = 0; i < args.Length; i++)
        {
            string arg = args[i];
            // Dashes are trimmed before slashes. "-/key" becomes "key", but "/-key" becomes
            // "-key".
            arg = arg.Trim().TrimStart('-').TrimStart('/');

            string key;
            string val;
            if (arg.Contains("="))
            {
                // The split is made at the first '=' only. "k=a=b"
                // gives the value "a=b", and "key=" gives an empty value.
                string[] keyAndVal = arg.Split(new[] { '=' }, 2);
                key = keyAndVal[0];
                val = keyAndVal[1];
                // "/key=\"other value\"" gives "other value".
                val = val.TrimStart('"').TrimEnd('"');
            }
            else
            {
                key = arg;
                // Arguments.GetArgumentOrNull treats this "true" as no value.
                val = "true";
            }

            // Dictionary.Add throws ArgumentException on a duplicate key, including keys that
            // differ only in case, such as "-a -A".
            _arguments.Add(key.ToUpperInvariant(), val);
        }

        return _arguments;
    }

    #endregion Interface Methods
}
