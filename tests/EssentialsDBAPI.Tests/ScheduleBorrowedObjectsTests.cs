/*
 * Checks how schedule proxies own their native objects. A field or definition read from a native
 * pointer only borrows it, so the host's delete is what ends it. Heights on sheet are taken over
 * from their slot and freed by the proxy. Export options made by the default or copy constructor
 * each own a separate native object.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ScheduleBorrowedObjectsTests
    {
        [Fact]
        public void FieldAndDefinitionAreBorrowedUntilTheHostDeletesThem()
        {
            ScheduleField* nativeField = Module1.NewNativeObject<ScheduleField>(168);
            ScheduleSchema* nativeSchema = Module1.NewNativeObject<ScheduleSchema>(224);
            ScheduleFieldProxy field = null;
            ScheduleDefinitionProxy definition = null;
            Module1.ReadScheduleFieldFromNative(nativeField, ref field);
            Module1.ConvertNativeToScheduleDefinition(nativeSchema, ref definition);
            Assert.True(field.IsValidObject && definition.IsValidObject);
            Assert.True(field.getNativeObjectAsScheduleField() == nativeField);
            Assert.True(definition.getNativeObjectAsScheduleSchema() == nativeSchema);

            // Disposing a borrowing proxy only drops its link. The native field must still be live
            // here, and the host's delete at the end of the test frees it.
            field.Dispose();
            Assert.True(NativeObjects.IsLive(nativeField));

            // The schema is read a second time into the same reference. That proxy must follow the
            // host's delete below: it reports invalid, and access throws with the type name in the
            // message.
            Module1.ScheduleDefinitionFromNative(nativeSchema, ref definition, default);
            Module1.DisposeScheduleSchema(nativeSchema, 1);
            Assert.False(definition.IsValidObject);
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => definition.getNativeObjectAsScheduleSchema());
            Assert.Equal("Cannot access disposed object of type ScheduleSchema.", ex.Message);
            Module1.DisposeScheduleField(nativeField, 1);
        }

        [Fact]
        public void HeightsOnSheetAreTakenOverFromTheSlot()
        {
            ScheduleHeightsOnSheet* native = Module1.NewNativeObject<ScheduleHeightsOnSheet>(40);
            ScheduleHeightsOnSheet* slot = native;
            ScheduleHeightsOnSheetProxy heights = null;
            // The slot is passed by address. Reading takes the pointer over and nulls the slot, so
            // the proxy becomes the only owner.
            Module1.ReadScheduleHeightsOnSheet((ScheduleHeightsOnSheetHandle*)&slot, ref heights);
            Assert.True(slot == null);
            Assert.True(heights.getNativeObjectAsScheduleHeightsOnSheet() == native);

            // The owning proxy frees the native object, and the second Dispose must do nothing.
            heights.Dispose();
            heights.Dispose();
            Assert.False(NativeObjects.IsAllocated(native));
            Assert.Throws<InvalidObjectExceptionProxy>(() => heights.getNativeObjectAsScheduleHeightsOnSheet());

            // With the slot now null, reading gives a null proxy.
            Module1.ReadScheduleHeightsOnSheet((ScheduleHeightsOnSheetHandle*)&slot, ref heights);
            Assert.Null(heights);
        }

        [Fact]
        public void ExportOptionsDefaultAndCopyOwnTheirOwnObjects()
        {
            var options = new ViewScheduleExportOptionsProxy();
            var copy = new ViewScheduleExportOptionsProxy(options);
            ViewScheduleExportOptions* copied = copy.getNativeObjectAsViewScheduleExportOptions();
            Assert.True(options.getNativeObjectAsViewScheduleExportOptions() != copied);

            // Disposing the source twice leaves the copy's own native object live. Copying from
            // the disposed source then throws.
            options.Dispose();
            options.Dispose();
            Assert.True(NativeObjects.IsLive(copied));
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => new ViewScheduleExportOptionsProxy(options));
            Assert.Equal("Cannot access disposed object of type ViewScheduleExportOptions.", ex.Message);
        }
    }
}
