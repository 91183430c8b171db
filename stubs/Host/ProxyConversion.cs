// Stand-in for the host application: the parameter its managed-to-native converters receive.

/// <summary>How a converter treats a null managed object; 0 means no option.</summary>
internal enum ManagedProxyToNativeOption
{
    omManagedObjectAllowsNativeObjectToBeNull = 1,
}

/// <summary>The argument name reported when a conversion fails, and the conversion option.</summary>
internal class ManagedProxyToNativeParameter
{
    internal ManagedProxyToNativeParameter(string argName, ManagedProxyToNativeOption option)
    {
        ArgName = argName;
        Option = option;
    }

    internal string ArgName { get; }
    internal ManagedProxyToNativeOption Option { get; }

    /// <summary>The message of a refused null argument: which argument it is.</summary>
    public override string ToString() => "The input argument \"" + ArgName + "\" is null.";
}
