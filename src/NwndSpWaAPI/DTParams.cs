using System.Collections.Generic;

namespace NwndSpWaAPI
{
    /// <summary>
    /// Query parameters by name: each entry is sent as the parameter @name with its value.
    /// </summary>
    public class DTParams : Dictionary<string, object>
    {
    }
}
