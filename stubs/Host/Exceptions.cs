// Stand-in for the host application: the exception proxies of its managed API layer.
using System;

namespace Autodesk.Revit.Proxy.Exceptions
{
    /// <summary>Where an exception was raised: source file, line and function.</summary>
    internal class FunctionIdProxy
    {
        internal FunctionIdProxy(string file, int line, string function)
        {
            File = file;
            Line = line;
            Function = function;
        }

        internal string File { get; }
        internal int Line { get; }
        internal string Function { get; }
    }

    internal class ArgumentExceptionProxy : ArgumentException
    {
        internal ArgumentExceptionProxy(FunctionIdProxy functionId, string argName, string message)
            : base(message, argName)
        {
            FunctionId = functionId;
        }

        internal FunctionIdProxy FunctionId { get; }
    }

    internal class ArgumentNullExceptionProxy : ArgumentExceptionProxy
    {
        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string argName)
            : this(functionId, argName, "The input argument \"" + argName + "\" of function `" + functionId.Function + "` is null.")
        {
        }

        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string argName, string message)
            : base(functionId, argName, message)
        {
        }
    }

    internal class InvalidOperationExceptionProxy : InvalidOperationException
    {
        internal InvalidOperationExceptionProxy(FunctionIdProxy functionId, string message)
            : base(message)
        {
            FunctionId = functionId;
        }

        internal FunctionIdProxy FunctionId { get; }
    }

    /// <summary>Raised when a proxy's native object has been released or is no longer alive.</summary>
    internal class InvalidObjectExceptionProxy : InvalidOperationExceptionProxy
    {
        internal InvalidObjectExceptionProxy(FunctionIdProxy functionId, string message)
            : base(functionId, message)
        {
        }
    }
}
