/*
 * Enumerates three tag orientations, numbered explicitly from 0 to 2.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.DB
{
  internal enum TagOrientationProxy
  {
    Horizontal = 0,
    Vertical = 1,
    AnyModelDirection = 2,
  }
}
