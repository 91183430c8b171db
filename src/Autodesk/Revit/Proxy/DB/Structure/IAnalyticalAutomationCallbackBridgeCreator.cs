/*
 * create builds an instance, and its constructor registers it in MapOfBridgeCreators under
 * IAnalyticalAutomationCallbackBase. The static field keeps it referenced.
 */
namespace Autodesk.Revit.Proxy.DB.Structure;

internal partial class IAnalyticalAutomationCallbackBridgeCreator : InterfaceBridgeCreator
{
  private static IAnalyticalAutomationCallbackBridgeCreator s_bridgeCreator;

  public static void create()
  {
    s_bridgeCreator = new IAnalyticalAutomationCallbackBridgeCreator();
  }

  private IAnalyticalAutomationCallbackBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof(IAnalyticalAutomationCallbackBase), this);
  }
}
