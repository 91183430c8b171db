/*
 * Registers a bridge creator for the data manager server interface. Calling create() builds an
 * instance, and its private constructor adds that instance to MapOfBridgeCreators under
 * typeof(IExternalDataManagerServerBase). The static field keeps the instance referenced after
 * create() returns, and nothing else can construct one.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.Utility;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.UI
{
  [StructLayout(LayoutKind.Sequential, Size = 40)]
  [NativeCppClass]
  internal struct IExternalDataManagerServerBridge
  {
    private long _placeholder;
  }

  internal class IExternalDataManagerServerBridgeCreator : InterfaceBridgeCreator
  {
    private static IExternalDataManagerServerBridgeCreator s_bridgeCreator;

    public static void create()
    {
      s_bridgeCreator = new IExternalDataManagerServerBridgeCreator();
    }

    private IExternalDataManagerServerBridgeCreator()
    {
      MapOfBridgeCreators.add(typeof(IExternalDataManagerServerBase), (InterfaceBridgeCreator)(object)this);
    }

    static IExternalDataManagerServerBridgeCreator()
    {
    }
  }
}
