/*
 * Tests the command, tool, data item and utils proxies, each wrapping a native object whose state
 * records its id. The first test checks that copy constructors give a separate native object
 * carrying the same id. The second checks that Dispose frees the native object, can be repeated,
 * and makes later copying throw. The third checks that a utils proxy from the creator frees its
 * object only when it owns it, and turns invalid when the host deletes a borrowed object.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ExternalDataManagerObjectTests
    {
        [Theory]
        [InlineData("6f1c2a40-0b7e-4d5a-9e3f-1a2b3c4d5e6f", 7L)]
        [InlineData("0d9e8f7a-6b5c-4d3e-8f1a-2b3c4d5e6f70", -42L)]
        public void CommandToolAndItemHoldTheirIdsAndSoDoTheirCopies(string guid, long dataId)
        {
            var id = new ExternalDataManagerCommandIdProxy(guid);
            // The command and tool share one id object, and each stores the Guid in its own native
            // state.
            var command = new ExternalDataManagerCommandProxy(id);
            var tool = new ExternalDataManagerToolProxy(id);
            var item = new ExternalDataManagerDataItemProxy(dataId);
            // Copy constructors make a second native object, as the pointer check at the end
            // confirms, with the same id.
            var commandCopy = new ExternalDataManagerCommandProxy(command);
            var toolCopy = new ExternalDataManagerToolProxy(tool);
            var itemCopy = new ExternalDataManagerDataItemProxy(item);

            foreach (ExternalDataManagerCommandProxy c in new[] { command, commandCopy })
            {
                Assert.Equal(new Guid(guid), NativeObjects.State<ExternalDataManagerCommandState>(c.getNativeObjectAsExternalDataManagerCommand()).CommandId);
            }
            foreach (ExternalDataManagerToolProxy t in new[] { tool, toolCopy })
            {
                Assert.Equal(new Guid(guid), NativeObjects.State<ExternalDataManagerToolState>(t.getNativeObjectAsExternalDataManagerTool()).CommandId);
            }
            foreach (ExternalDataManagerDataItemProxy i in new[] { item, itemCopy })
            {
                // The item stores the long id exactly as given, negative values included.
                Assert.Equal(dataId, NativeObjects.State<ExternalDataManagerDataItemState>(i.getNativeObjectAsExternalDataManagerDataItem()).Id);
            }
            Assert.True(command.getNativeObjectAsExternalDataManagerCommand() != commandCopy.getNativeObjectAsExternalDataManagerCommand());
        }

        [Fact]
        public void DisposedObjectsAreFreedAndThrowOnAccess()
        {
            var id = new ExternalDataManagerCommandIdProxy(Guid.NewGuid());
            var command = new ExternalDataManagerCommandProxy(id);
            var tool = new ExternalDataManagerToolProxy(id);
            var item = new ExternalDataManagerDataItemProxy(3);
            void* nativeCommand = command.getNativeObjectAsExternalDataManagerCommand();
            void* nativeTool = tool.getNativeObjectAsExternalDataManagerTool();
            void* nativeItem = item.getNativeObjectAsExternalDataManagerDataItem();

            foreach (IDisposable proxy in new IDisposable[] { command, tool, item })
            {
                proxy.Dispose();
                proxy.Dispose();
            }

            Assert.False(NativeObjects.IsAllocated(nativeCommand) || NativeObjects.IsAllocated(nativeTool) || NativeObjects.IsAllocated(nativeItem));
            // Copying from a disposed proxy throws, naming the native type.
            AssertDisposed("ExternalDataManagerCommand", () => new ExternalDataManagerCommandProxy(command));
            AssertDisposed("ExternalDataManagerTool", () => new ExternalDataManagerToolProxy(tool));
            AssertDisposed("ExternalDataManagerDataItem", () => new ExternalDataManagerDataItemProxy(item));
        }

        [Fact]
        public void UtilsProxyFromItsCreatorFreesWhatItOwnsAndLosesWhatTheHostDeletes()
        {
            ExternalDataManagerUtils* owned = Module1.NewNativeObject<ExternalDataManagerUtils>(16);
            ExternalDataManagerUtils* borrowed = Module1.NewNativeObject<ExternalDataManagerUtils>(16);
            var owner = (ExternalDataManagerUtilsProxy)Module1.ExternalDataManagerUtilsProxy_ExternalDataManagerUtils_Creator(owned, true);
            // The creator's flag sets ownership: true for owner, false for borrower.
            var borrower = (ExternalDataManagerUtilsProxy)Module1.ExternalDataManagerUtilsProxy_ExternalDataManagerUtils_Creator(borrowed, false);
            Assert.True(owner.IsValidObject && borrower.IsValidObject);
            Assert.True(borrower.getNativeObjectAsExternalDataManagerUtils() == borrowed);

            owner.Dispose();
            owner.Dispose();
            // Disposing the owner frees its object and makes the proxy invalid.
            Assert.False(owner.IsValidObject || NativeObjects.IsAllocated(owned));

            // The host deletes the borrowed object itself. The proxy then reports invalid and
            // throws on access, and its Dispose does nothing.
            Module1.delete(borrowed, 16);
            Assert.False(borrower.IsValidObject);
            AssertDisposed("ExternalDataManagerUtils", () => borrower.getNativeObjectAsExternalDataManagerUtils());
            borrower.Dispose();
        }

        /// <summary>
        /// Checks both the exception type and its message, which names the disposed native type.
        /// </summary>
        private static void AssertDisposed(string type, Action access)
        {
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(access);
            Assert.Equal($"Cannot access disposed object of type {type}.", ex.Message);
        }
    }
}
