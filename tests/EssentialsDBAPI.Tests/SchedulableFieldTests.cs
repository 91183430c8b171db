/*
 * Tests SchedulableFieldProxy equality. Fields built from the same field type and parameter id,
 * from the same custom Guid, or with no arguments compare equal and give equal hash codes. A field
 * converted to native and back equals its source. Null operands compare without error, but
 * comparing with a disposed field or hashing it throws.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class SchedulableFieldTests
    {
        private static ElementIdProxy Id(long id) => new ElementIdProxy(new ElementId { m_id = id });

        [Fact]
        public void EqualNativeFieldsCompareEqual()
        {
            var custom = Guid.NewGuid();
            var byParameter = new SchedulableFieldProxy((ScheduleFieldTypeProxy)2, Id(17));

            Assert.True(byParameter == new SchedulableFieldProxy((ScheduleFieldTypeProxy)2, Id(17)));
            // Only the parameter id differs here, 17 against 18, and that alone makes the fields
            // unequal.
            Assert.False(byParameter == new SchedulableFieldProxy((ScheduleFieldTypeProxy)2, Id(18)));
            Assert.True(new SchedulableFieldProxy(custom).Equals(new SchedulableFieldProxy(custom)));
            Assert.True(new SchedulableFieldProxy(custom) != new SchedulableFieldProxy(Guid.NewGuid()));
            Assert.Equal(new SchedulableFieldProxy((ScheduleFieldTypeProxy)3).GetHashCode(), new SchedulableFieldProxy((ScheduleFieldTypeProxy)3).GetHashCode());
            Assert.True(new SchedulableFieldProxy() == new SchedulableFieldProxy());

            SchedulableFieldProxy copy = null;
            SchedulableField* native = null;
            Module1.ManagedToNativeSchedulableField(byParameter, &native, null);
            Module1.NativeToManagedSchedulableField(native, ref copy);
            Assert.True(copy == byParameter);
        }

        [Fact]
        public void NullRulesAndDisposedOperand()
        {
            SchedulableFieldProxy none = null;
            var field = new SchedulableFieldProxy((ScheduleFieldTypeProxy)1);
            // A null left operand is handled without throwing, and comparing a live field with
            // null gives false rather than an exception.
            Assert.True(none == null);
            Assert.False(field == null);
            Assert.False(field.Equals(null));

            var disposed = new SchedulableFieldProxy((ScheduleFieldTypeProxy)1);
            disposed.Dispose();
            disposed.Dispose();
            // A double Dispose does not throw, but == throws when its right operand is disposed,
            // naming the type in the message.
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => field == disposed);
            Assert.Equal("Cannot access disposed object of type SchedulableField.", ex.Message);
            Assert.Throws<InvalidObjectExceptionProxy>(() => disposed.GetHashCode());
        }
    }
}
