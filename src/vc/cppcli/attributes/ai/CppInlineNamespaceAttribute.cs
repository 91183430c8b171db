/*
 * An assembly-level attribute that may repeat; its constructor accepts a name but keeps nothing
 * from it.
 */
using System;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.ai
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute
  {
    public CppInlineNamespaceAttribute(string name)
    {
    }
  }
}
