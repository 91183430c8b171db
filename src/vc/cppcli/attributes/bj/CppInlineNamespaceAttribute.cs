/*
 * The same repeatable assembly attribute as the one in namespace ai, again keeping nothing of its
 * name argument.
 */
using System;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.bj
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute
  {
    public CppInlineNamespaceAttribute(string name)
    {
    }
  }
}
