using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// A proxy to a Model class Element that holds information pertaining to the client's project information.
  /// </summary>
  internal partial class ProjectInfoProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    internal unsafe ProjectInfoProxy(ProjectInfo* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
    {
    }

    #region Internal Methods

    /// <summary>
    /// Returns the native ProjectInfo pointer behind this element proxy.
    /// </summary>
    internal unsafe ProjectInfo* getNativeObjectAsProjectInfo()
    {
      return this.getProjectInfo();
    }

    internal unsafe ProjectInfo* getProjectInfo()
    {
      return (ProjectInfo*)getNativeObjectAsElement();
    }
    #endregion
  }
}
