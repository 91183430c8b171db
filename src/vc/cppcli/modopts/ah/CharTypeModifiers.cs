/*
 * Declares the empty classes IsChar8_t, IsChar16_t and IsChar32_t across nine short namespaces.
 * None of them has a member, so each is used only by its type identity. Namespace ai declares only
 * IsChar16_t, and every other namespace here declares all three. Because the namespaces differ,
 * classes with the same name do not clash.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analytical.AdaptiveComponents;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;
using System.Runtime.CompilerServices;

namespace vc.cppcli.modopts.ah
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}

namespace vc.cppcli.modopts.ai
{
  internal class IsChar16_t
  {
  }
}

namespace vc.cppcli.modopts.ak
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}

namespace vc.cppcli.modopts.am
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}

namespace vc.cppcli.modopts.an
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}

namespace vc.cppcli.modopts.ag
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}

namespace vc.cppcli.modopts.bh
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}

namespace vc.cppcli.modopts.bg
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}

namespace vc.cppcli.modopts.bo
{
  internal class IsChar8_t
  {
  }

  internal class IsChar16_t
  {
  }

  internal class IsChar32_t
  {
  }
}
