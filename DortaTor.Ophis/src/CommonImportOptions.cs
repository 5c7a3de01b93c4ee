/*
 * Models Python import guards as condition text plus a polarity flag, combines them with & and |,
 * and supplies shared predefined guards for TYPE_CHECKING and Python version checks. Reading a
 * predefined guard also registers the import its condition needs (typing.TYPE_CHECKING or sys) on
 * the Ophis instance given through the ophis setter. That setter must therefore be assigned first,
 * or no import is registered.
 */
using DortaTor.CodeGeneration.Strings;
using DortaTor.Ophis;

public class ImportOptions
{
    /// <summary>
    /// Python expression text. Null means no condition, which both operators treat as an identity.
    /// </summary>
    public string positiveConditional = null;
    public bool isPositive;

    /// <summary>
    /// A null operand, or one without a condition, returns the other operand itself, not a copy.
    /// Otherwise each side is rendered through Term. For example, the TYPE_CHECKING guard &amp; the
    /// TYPE_CHECKING-is-false guard gives "(TYPE_CHECKING) and (not (TYPE_CHECKING))", marked
    /// positive because the negation is already in the text.
    /// </summary>
    public static ImportOptions operator &(ImportOptions a, ImportOptions b)
    {
        if (a == null || a.positiveConditional == null)
        {
            return b;
        }

        if (b == null || b.positiveConditional == null)
        {
            return a;
        }

        return new ImportOptions
        {
            positiveConditional = $"({Term(a)}) and ({Term(b)})",
            isPositive = true
        };
    }

    private static string Term(ImportOptions o)
    {
        return o.isPositive ? o.positiveConditional : "not (" + o.positiveConditional + ")";
    }

    /// <summary>
    /// Same identity rule as &amp;; otherwise joins both condition texts with "or".
    /// </summary>
    public static ImportOptions operator |(ImportOptions a, ImportOptions b)
    {
        if (a == null || a.positiveConditional == null)
        {
            return b;
        }

        if (b == null || b.positiveConditional == null)
        {
            return a;
        }

        return new ImportOptions
        {
            positiveConditional = $"({a.positiveConditional}) or ({b.positiveConditional})",
            isPositive = a.isPositive || b.isPositive
        };
    }
}

public static class CommonImportOptions
{
    private static Ophis _ophis;
    public static Ophis ophis
    {
        set
        {
            _ophis = value;
        }
    }
    
    /// <summary>
    /// Shared instance. Because the operators can return an operand unchanged, changing a returned
    /// object's public fields would change this guard for every later caller.
    /// </summary>
    private static readonly ImportOptions _ImportIfTYPE_CHECKING = new ImportOptions()
    {
        positiveConditional = "TYPE_CHECKING",
        isPositive = true
    };
    public static ImportOptions ImportIfTYPE_CHECKING
    {
        get
        {
            if (_ophis != null)
            {
                _ophis.ImprovedImportProvider.AddImport("typing", "TYPE_CHECKING");
            }
            return _ImportIfTYPE_CHECKING;
        }
    }
    
    private static readonly ImportOptions _ImportIfTYPE_CHECKINGIsFalse = new ImportOptions()
    {
        positiveConditional = "TYPE_CHECKING",
        isPositive = false
    };
    public static ImportOptions ImportIfTYPE_CHECKINGIsFalse
    {
        get
        {
            if (_ophis != null)
            {
                _ophis.ImprovedImportProvider.AddImport("typing", "TYPE_CHECKING");
            }
            return _ImportIfTYPE_CHECKINGIsFalse;
        }
    }
    
    private static readonly ImportOptions _ImportIfLessThanPython39 = new ImportOptions()
    {
        positiveConditional = "sys.version_info < (3, 9)",
        isPositive = true
    };
    public static ImportOptions ImportIfLessThanPython39
    {
        get
        {
            if (_ophis != null)
            {
                _ophis.ImprovedImportProvider.AddImport("sys");
            }
            return _ImportIfLessThanPython39;
        }
    }
    
    private static readonly ImportOptions _ImportIfGreaterThanOrEqPython39 = new ImportOptions()
    {
        positiveConditional = "sys.version_info >= (3, 9)",
        isPositive = true
    };
    public static ImportOptions ImportIfGreaterThanOrEqPython39
    {
        get
        {
            if (_ophis != null)
            {
                _ophis.ImprovedImportProvider.AddImport("sys");
            }
            return _ImportIfGreaterThanOrEqPython39;
        }
    }
}
