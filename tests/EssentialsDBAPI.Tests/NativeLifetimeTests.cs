/*
 * Checks native lifetime helpers: deleting destructors, owning handle slots and boxed GC handles.
 * Slots are plain long locals cast to handle pointers, so the tests can read back the raw stored
 * address and see it become zero when ownership leaves the slot. The last test checks that native
 * exception types report their error codes.
 */
using System;
using System.Runtime.InteropServices;
using APIUnmanagedBoxes;
using Autodesk.Revit.Proxy.DB;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class NativeLifetimeTests
    {
        [Fact]
        public void DeletingDestructorAlwaysDestroysAndFreesOnlyWithBitOne()
        {
            Leader* kept = Module1.NewNativeObject<Leader>(144), freed = Module1.NewNativeObject<Leader>(144);
            DoubleParameterValue* keptValue = Module1.NewDoubleParameterValue(1), sizedValue = Module1.NewDoubleParameterValue(2);

            // Flag 4 lacks the 1 bit, so the leader is destroyed but its memory stays allocated,
            // and the call returns the same pointer, while flag 1 destroys and frees. Likewise, 0
            // keeps the value's memory, and 5, which has the 1 bit set, frees it.
            Assert.True(Module1.DeleteLeader(kept, 4) == kept);
            Module1.DeleteLeader(freed, 1);
            Module1.DeleteDoubleParameter(keptValue, 0);
            Module1.DeleteDoubleParameter(sizedValue, 5);

            // Allocated but not live means destroyed and not freed.
            Assert.True(NativeObjects.IsAllocated(kept) && !NativeObjects.IsLive(kept));
            Assert.True(NativeObjects.IsAllocated(keptValue) && !NativeObjects.IsLive(keptValue));
            Assert.False(NativeObjects.IsAllocated(freed) || NativeObjects.IsAllocated(sizedValue));
        }

        [Fact]
        public void OwningSlotHandsItsObjectOnAndReleasesItOnce()
        {
            DoubleParameterValue* first = Module1.NewDoubleParameterValue(1.5), second = Module1.NewDoubleParameterValue(2.5);
            long slot = 0, moved = 0;

            Module1.SetDoubleParameter((DoubleParameterValueHandle*)&slot, first);
            // Take hands the object back and zeroes the slot, so the slot no longer owns it.
            Assert.True(Module1.TakeDoubleParameter((DoubleParameterValueHandle*)&slot) == first);
            Assert.Equal(0L, slot);

            Module1.SetDoubleParameter((DoubleParameterValueHandle*)&slot, second);
            // Moving stores the pointer in the target slot and zeroes the source, so only one slot
            // holds second.
            Module1.MoveDoubleParameter((ParameterValueHandle*)&moved, (DoubleParameterValueHandle*)&slot, null);
            Assert.Equal((0L, (long)second), (slot, moved));

            Module1.ReleaseDoubleParameter((DoubleParameterValueHandle*)&moved);
            // The repeated release finds the slot already zero; second ends up freed, and first,
            // taken out earlier, stays live.
            Module1.ReleaseDoubleParameter((DoubleParameterValueHandle*)&moved);
            Assert.Equal(0L, moved);
            Assert.False(NativeObjects.IsAllocated(second));
            Assert.True(NativeObjects.IsLive(first));

            PointRelativeToPointData* data = Module1.NewNativeObject<PointRelativeToPointData>(8);
            long dataSlot = 0;
            // An empty slot reports no data; Release returns the held pointer and leaves the slot
            // empty.
            Assert.False(Module1.HasPointData((PointRelativeToPointDataHandle*)&dataSlot));
            Module1.AssignPointData((PointRelativeToPointDataHandle*)&dataSlot, data);
            Assert.True(Module1.HasPointData((PointRelativeToPointDataHandle*)&dataSlot));
            Assert.True(Module1.ReleasePointData((PointRelativeToPointDataHandle*)&dataSlot) == data);
            Assert.False(Module1.HasPointData((PointRelativeToPointDataHandle*)&dataSlot));
        }

        [Theory]
        [InlineData(typeof(LeaderProxy))]
        [InlineData(typeof(string))]
        public void CopiedBoxHoldsItsOwnHandleToTheSameTarget(Type target)
        {
            long box = 0, copy = 0;
            Module1.AllocTypeHandle((ReferenceBox*)&box, target);
            Module1.CopyBoxedHandle((ReferenceBox*)&copy, (ReferenceBox*)&box);
            // The copy holds a separate handle value to the same target, so releasing the original
            // zeroes only its own slot.
            Assert.NotEqual(box, copy);

            Module1.ReleaseBoxedHandle((ReferenceBox*)&box);
            Assert.Equal(0L, box);
            Assert.Same(target, GCHandle.FromIntPtr((IntPtr)copy).Target);
            Module1.ReleaseBoxedHandle((ReferenceBox*)&copy);
        }

        [Fact]
        public void NativeExceptionsReportTheirErrorCodes()
        {
            Assert.Equal(Err.RevitServerCommunication, Module1.RevitServerCommunicationNativeExceptionError(null));
            Assert.Equal(Err.ModelAlreadyExists, Module1.RevitServerModelAlreadyExistsNativeExceptionError(null));
            Assert.Equal(Err.Unspecified, Module1.CentralModelExceptionError(null));
        }
    }
}
