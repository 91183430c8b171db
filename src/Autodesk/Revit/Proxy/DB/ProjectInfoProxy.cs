using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// A proxy to a Model class Element that holds information pertaining to the client's project information.
  /// </summary>
  internal partial class ProjectInfoProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    #region Internal Methods

    /// <summary>
    /// Returns the native ProjectInfo pointer behind this element proxy.
    /// </summary>
    internal unsafe ProjectInfo* getNativeObjectAsProjectInfo()
    {
      return this.getProjectInfo();
    }
    #endregion
  }
}
