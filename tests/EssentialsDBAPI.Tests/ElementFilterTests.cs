/*
 * Tests the intersects filters, whose proxies each hold a native slow filter that records the
 * element or solid and the inverted flag they were built with. The first test reads each native
 * filter's state and compares it with the constructor arguments. It then disposes each filter and
 * checks that its native object is freed. The second test checks that a null element is refused.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ElementFilterTests
    {
        [Fact]
        public void IntersectsFiltersOwnANativeFilterHoldingTheirArguments()
        {
            // Both proxies are created with the false flag. Each filter's state must hold the same
            // native pointer as checked below.
            var element = new ElementProxy((Element*)Module1.NewText3dElem(Module1.NewDocument(), default), false);
            var solid = new SolidProxy((GBRep*)Module1.@new(8), false);
            ElementIntersectsFilterProxy[] filters =
            {
                new ElementIntersectsElementFilterProxy(element),
                new ElementIntersectsElementFilterProxy(element, true),
                new ElementIntersectsSolidFilterProxy(solid),
                new ElementIntersectsSolidFilterProxy(solid, true),
            };
            var natives = new nint[filters.Length];
            for (int i = 0; i < filters.Length; i++)
            {
                natives[i] = (nint)filters[i].getNativeObjectAsElementSlowFilter();
            }

            var byElement = NativeObjects.State<ElementIntersectsElementFilterState>((void*)natives[0]);
            var byElementInverted = NativeObjects.State<ElementIntersectsElementFilterState>((void*)natives[1]);
            Assert.True(byElement.Element == element.getNativeObjectAsElement() && byElementInverted.Element == element.getNativeObjectAsElement());
            // The one-argument constructor leaves the filter uninverted, and passing true inverts
            // it.
            Assert.Equal((false, true), (byElement.Inverted, byElementInverted.Inverted));
            var bySolid = NativeObjects.State<ElementIntersectsSolidFilterState>((void*)natives[2]);
            var bySolidInverted = NativeObjects.State<ElementIntersectsSolidFilterState>((void*)natives[3]);
            Assert.True(bySolid.Solid == solid.getNativeObjectAsConstGBRep() && bySolidInverted.Solid == solid.getNativeObjectAsConstGBRep());
            Assert.Equal((false, true), (bySolid.Inverted, bySolidInverted.Inverted));

            for (int i = 0; i < filters.Length; i++)
            {
                filters[i].Dispose();
                // Disposal is checked filter by filter, so one filter's Dispose freeing another's
                // object would fail this check.
                Assert.False(NativeObjects.IsAllocated((void*)natives[i]));
            }
        }

        [Fact]
        public void NullElementIsRefusedNamingTheArgument()
        {
            // The exception's ParamName must be "element".
            Assert.Equal("element", Assert.Throws<ArgumentNullExceptionProxy>(() => new ElementIntersectsElementFilterProxy((ElementProxy)null, false)).ParamName);
        }
    }
}
