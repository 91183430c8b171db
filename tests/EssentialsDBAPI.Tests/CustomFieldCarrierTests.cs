/*
 * Tests how custom field carrier proxies convert to and from native, and who owns the native
 * objects. AssertCarrier runs one round trip per type. Writing a proxy to native yields the
 * proxy's own object. Reading that pointer back yields a new proxy over a separate object. Both
 * objects must be freed after disposal, a repeated Dispose must do nothing, and later access must
 * throw. The second test covers the two ways a proxy can take a native object from a slot: taking
 * it over and clearing the slot, or borrowing it and leaving the slot in place.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class CustomFieldCarrierTests
    {
        /// <summary>To native gives the proxy's own object, back gives an owning copy; each Dispose frees its object once.</summary>
        private static void AssertCarrier<T>(T proxy, Func<T, nint> toNative, Func<nint, T> fromNative, Func<T, nint> own, string type) where T : IDisposable
        {
            // The write hands out the object the proxy already holds rather than a new one, as the
            // next assertion checks.
            nint native = toNative(proxy);
            Assert.Equal(own(proxy), native);
            // Reading back gives a proxy over a different object, so disposing one proxy cannot
            // free the other's object.
            T copy = fromNative(native);
            nint copied = own(copy);
            Assert.NotEqual(native, copied);

            proxy.Dispose();
            // The second Dispose must neither throw nor free the object again.
            proxy.Dispose();
            copy.Dispose();
            Assert.False(NativeObjects.IsAllocated((void*)native) || NativeObjects.IsAllocated((void*)copied));
            // Access after disposal throws, and the message names the native type passed in as
            // type.
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => own(proxy));
            Assert.Equal($"Cannot access disposed object of type {type}.", ex.Message);
        }

        [Fact]
        public void CarriersConvertToAndFromNative()
        {
            AssertCarrier(new CustomFieldInformationProxy(),
                p => { CustomFieldInformation* n = null; Module1.WriteCustomFieldInformationToNative(ref p, &n, null); return (nint)n; },
                n => { CustomFieldInformationProxy p = null; Module1.ReadCustomFieldInformationFromNative((CustomFieldInformation*)n, ref p); return p; },
                p => (nint)p.getNativeObjectAsCustomFieldInformation(), "CustomFieldInformation");
            AssertCarrier(new CustomFieldNecessaryDataProxy(),
                p => { CustomFieldNecessaryData* n = null; Module1.WriteCustomFieldNecessaryDataToNative(ref p, &n, null); return (nint)n; },
                n => { CustomFieldNecessaryDataProxy p = null; Module1.ReadCustomFieldNecessaryDataFromNative((CustomFieldNecessaryData*)n, ref p); return p; },
                p => (nint)p.getNativeObjectAsCustomFieldNecessaryData(), "CustomFieldNecessaryData");
            AssertCarrier(new CustomFieldValueProxy(),
                p => { CustomFieldValue* n = null; Module1.ConvertCustomFieldValueToNative(ref p, &n, null, default); return (nint)n; },
                n => { CustomFieldValueProxy p = null; Module1.ConvertCustomFieldValueToManaged((CustomFieldValue*)n, ref p, default); return p; },
                p => (nint)p.getNativeObjectAsCustomFieldValue(), "CustomFieldValue");
            AssertCarrier(new CustomFieldGraphicsProxy(),
                p => { CustomFieldGraphics* n = null; Module1.ConvertCustomFieldGraphicsToNative(ref p, &n, null, default); return (nint)n; },
                n => { CustomFieldGraphicsProxy p = null; Module1.ConvertCustomFieldGraphicsToManaged((CustomFieldGraphics*)n, ref p, default); return p; },
                p => (nint)p.getNativeObjectAsCustomFieldGraphics(), "CustomFieldGraphics");
        }

        [Fact]
        public void RowAndFieldDataOwnedOrBorrowedFromTheirSlots()
        {
            CustomFieldData* data = Module1.NewNativeObject<CustomFieldData>(152);
            CustomFieldData* dataSlot = data;
            CustomFieldDataProxy owned = null;
            // The slot's address is passed so that the conversion can take the pointer. This
            // owning conversion clears the slot, as asserted next.
            Module1.ToManagedCustomFieldData((CustomFieldDataHandle*)&dataSlot, ref owned, default);
            Assert.True(dataSlot == null && owned.getNativeObjectAsCustomFieldData() == data);
            owned.Dispose();
            owned.Dispose();
            Assert.False(NativeObjects.IsAllocated(data) || owned.IsValidObject);
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => owned.getNativeObjectAsCustomFieldData());
            Assert.Equal("Cannot access disposed object of type CustomFieldData.", ex.Message);
            // The slot is now null, so converting again sets the proxy reference to null instead
            // of leaving the disposed proxy there.
            Module1.ToManagedCustomFieldData((CustomFieldDataHandle*)&dataSlot, ref owned, default);
            Assert.Null(owned);

            CustomFieldOneRowData* row = Module1.NewNativeObject<CustomFieldOneRowData>(232);
            CustomFieldOneRowData* rowSlot = row;
            CustomFieldOneRowDataProxy borrowed = null;
            // This conversion borrows the row. The slot keeps its pointer, and the proxy wraps the
            // same object.
            Module1.ConvertCustomFieldOneRowDataToManaged((CustomFieldOneRowDataHandle*)&rowSlot, ref borrowed, default);
            Assert.True(rowSlot == row && borrowed.getNativeObjectAsCustomFieldOneRowData() == row);
            borrowed.Dispose();
            // Disposing the borrowing proxy leaves the row live. Only the owning proxy made next
            // with true frees it.
            Assert.True(NativeObjects.IsLive(row));
            var owner = new CustomFieldOneRowDataProxy(row, true);
            owner.Dispose();
            Assert.False(NativeObjects.IsAllocated(row));
        }
    }
}
