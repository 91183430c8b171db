/*
 * Tests equality of command id proxies. Ids built from a string and from the matching Guid compare
 * equal, ids from different Guids do not, and null operands compare without throwing. The
 * operators are called by name as op_Equality and op_Inequality.
 */
using System;
using Autodesk.Revit.Proxy.UI;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public class ExternalDataManagerCommandIdTests
    {
        [Theory]
        [InlineData("6f1c2a40-0b7e-4d5a-9e3f-1a2b3c4d5e6f", "0d9e8f7a-6b5c-4d3e-8f1a-2b3c4d5e6f70")]
        [InlineData("00000000-0000-0000-0000-000000000001", "00000000-0000-0000-0000-000000000002")]
        public void IdsAreEqualExactlyWhenTheirGuidsAre(string guid, string otherGuid)
        {
            var fromString = new ExternalDataManagerCommandIdProxy(guid);
            var fromGuid = new ExternalDataManagerCommandIdProxy(new Guid(guid));
            var other = new ExternalDataManagerCommandIdProxy(otherGuid);

            // The same text given through both constructors yields equal ids, so equality depends
            // on the Guid value, not on how it was supplied.
            Assert.True(ExternalDataManagerCommandIdProxy.op_Equality(fromString, fromGuid));
            Assert.False(ExternalDataManagerCommandIdProxy.op_Inequality(fromString, fromGuid));
            Assert.False(ExternalDataManagerCommandIdProxy.op_Equality(fromGuid, other));
            Assert.True(ExternalDataManagerCommandIdProxy.op_Inequality(fromGuid, other));
        }

        [Fact]
        public void NullIdsCompareWithoutThrowing()
        {
            var id = new ExternalDataManagerCommandIdProxy(Guid.NewGuid());

            // Two nulls are equal, and a null and a non-null id are unequal in either order.
            Assert.True(ExternalDataManagerCommandIdProxy.op_Equality(null, null));
            Assert.False(ExternalDataManagerCommandIdProxy.op_Equality(id, null));
            Assert.False(ExternalDataManagerCommandIdProxy.op_Equality(null, id));
            Assert.True(ExternalDataManagerCommandIdProxy.op_Inequality(null, id));
            Assert.False(ExternalDataManagerCommandIdProxy.op_Inequality(null, null));
        }
    }
}
