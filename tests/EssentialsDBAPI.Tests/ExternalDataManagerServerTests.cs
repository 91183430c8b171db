/*
 * Checks that an add-in server written in C# can be turned into a native server pointer and driven
 * back through a native wrapper. The test server answers every call from the title, ids, command
 * guids and flag it is built with. It also records each document pointer it receives and each
 * notification it is told. The test can then compare what comes back through the wrapper with what
 * the server produced. Conversion runs managed to native and back, and every wrapper call must
 * reach the same server instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ExternalDataManagerServerTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// document. The server records this pointer on each call that passes a document.
        /// </summary>
        private readonly ADocument* m_doc = Module1.NewDocument();

        /// <summary>An add-in's server: answers from what it was made with and keeps what it was told.</summary>
        private sealed class Server : IExternalDataManagerServerBase
        {
            internal string Title;
            internal long[] Ids;
            internal Guid[] Commands;
            internal bool Flag;
            internal readonly List<nint> Documents = new List<nint>();
            internal readonly List<string> Told = new List<string>();

            /// <summary>
            /// Records the document's native pointer and passes the document on, so each
            /// document-taking member both logs the call and uses the result for its null check.
            /// After the theory's calls the list holds eight entries: GetData, OnCommand,
            /// GetDisabledCommands, OnPathTypeChanged, the two preview calls, IsDirty and
            /// GetContentTools.
            /// </summary>
            private DocumentProxy Seen(DocumentProxy document)
            {
                Documents.Add((nint)document.getNativeObjectAsADocument());
                return document;
            }

            /// <summary>
            /// Wraps the first count guids. GetDisabledCommands passes the number of data ids, so
            /// ids {3, 5} disable the first two commands and {42} disables only the first.
            /// </summary>
            private List<ExternalDataManagerCommandIdProxy> CommandIds(int count) =>
                Commands.Take(count).Select(g => new ExternalDataManagerCommandIdProxy(g)).ToList();

            public string GetTitle() => Title;
            public IList<ExternalDataManagerDataItemProxy> GetData(DocumentProxy document) =>
                Seen(document) == null ? null : Ids.Select(id => new ExternalDataManagerDataItemProxy(id)).ToList();
            public IList<ExternalDataManagerCommandIdProxy> GetCommandsForAdd() => CommandIds(Commands.Length);
            public void OnCommand(DocumentProxy document, ExternalDataManagerCommandIdProxy commandId, IList<long> dataIds) =>
                Told.Add($"{Seen(document) != null}:{commandId.Guid}:{string.Join(",", dataIds)}");
            public IList<ExternalDataManagerCommandIdProxy> GetDisabledCommands(DocumentProxy document, IList<long> dataIds) =>
                Seen(document) == null ? null : CommandIds(dataIds.Count);
            public void OnPathTypeChanged(DocumentProxy document, long dataId, string newPathType) =>
                Told.Add($"{Seen(document) != null}:{dataId}:{newPathType}");
            /// <summary>
            /// Derives a checkable value from the id: id 3 gives 6 and id 42 gives 84.
            /// </summary>
            public nint GetPreviewImage(DocumentProxy document, long dataId) => Seen(document) == null ? 0 : (nint)(dataId * 2);
            public string GetPreviewImageFile(DocumentProxy document, long dataId) => Seen(document) == null ? null : $"{Title}{dataId}.png";
            /// <summary>
            /// Flag drives both IsDirty and IsEnabledInFamilyDocuments in opposite senses, so one
            /// InlineData row checks both booleans.
            /// </summary>
            public bool IsDirty(DocumentProxy document) => Seen(document) != null && Flag;
            public IList<ExternalDataManagerToolProxy> GetContentTools(DocumentProxy document) =>
                Seen(document) == null ? null : CommandIds(Commands.Length).Select(id => new ExternalDataManagerToolProxy(id)).ToList();
            public bool IsEnabledInFamilyDocuments() => !Flag;
        }

        /// <summary>
        /// The default option carries no null allowance, so a null server throws with ParamName
        /// "server", as the last test checks.
        /// </summary>
        private static IExternalDataManagerServer* ToNative(IExternalDataManagerServerBase server)
        {
            IExternalDataManagerServer* native = null;
            Module1.ManagedToNativeExternalDataManagerServer(ref server, &native, new ManagedProxyToNativeParameter("server", default(ManagedProxyToNativeOption)));
            return native;
        }

        [Theory]
        [InlineData("Links", new long[] { 3, 5 }, true)]
        [InlineData("Images", new long[] { 42 }, false)]
        public void ServerAnswersNativeCallsThroughItsBridge(string title, long[] ids, bool flag)
        {
            var server = new Server { Title = title, Ids = ids, Commands = new[] { Guid.NewGuid(), Guid.NewGuid() }, Flag = flag };
            // The test sets up the bridge before any conversion in either direction.
            Module1.InitializeExternalDataManagerServerBridge();
            IExternalDataManagerServer* native = ToNative(server);
            IExternalDataManagerServerBase back = null;
            Module1.NativeToManagedExternalDataManagerServer(native, ref back);
            // Converting the native pointer back must yield the very same managed object, not a
            // new wrapper.
            Assert.Same(server, back);

            var wrapper = new IExternalDataManagerServerNativeWrapper(native);
            var document = new DocumentProxy(m_doc);
            var command = new ExternalDataManagerCommandIdProxy(server.Commands[1]);
            // Converting the wrapper itself hands back the pointer it wraps rather than making a
            // second native server.
            Assert.True(ToNative(wrapper) == native);

            Assert.Equal(title, wrapper.GetTitle());
            Assert.Equal(ids, wrapper.GetData(document).Select(i => NativeObjects.State<ExternalDataManagerDataItemState>(i.getNativeObjectAsExternalDataManagerDataItem()).Id));
            Assert.Equal(server.Commands, wrapper.GetCommandsForAdd().Select(c => c.Guid));
            wrapper.OnCommand(document, command, ids);
            Assert.Equal(server.Commands.Take(ids.Length), wrapper.GetDisabledCommands(document, ids).Select(c => c.Guid));
            wrapper.OnPathTypeChanged(document, ids[0], "Relative");
            Assert.Equal((nint)(ids[0] * 2), wrapper.GetPreviewImage(document, ids[0]));
            Assert.Equal($"{title}{ids[0]}.png", wrapper.GetPreviewImageFile(document, ids[0]));
            Assert.Equal(flag, wrapper.IsDirty(document));
            Assert.Equal(server.Commands, wrapper.GetContentTools(document).Select(t => NativeObjects.State<ExternalDataManagerToolState>(t.getNativeObjectAsExternalDataManagerTool()).CommandId));
            Assert.Equal(!flag, wrapper.IsEnabledInFamilyDocuments());

            // Notifications are kept in call order. The OnCommand entry, such as
            // "True:<guid>:3,5", comes first, then the path-type entry, "True:3:Relative".
            Assert.Equal(new[] { $"True:{server.Commands[1]}:{string.Join(",", ids)}", $"True:{ids[0]}:Relative" }, server.Told);
            Assert.All(server.Documents, d => Assert.Equal((nint)m_doc, d));
            Assert.Equal(8, server.Documents.Count);
        }

        [Fact]
        public void NullServersConvertToNullOrThrow()
        {
            IExternalDataManagerServerBase back = new Server();
            // A null native pointer overwrites the preset server with null instead of leaving it
            // in place.
            Module1.NativeToManagedExternalDataManagerServer(null, ref back);
            Assert.Null(back);

            Assert.Equal("server", Assert.Throws<ArgumentNullExceptionProxy>(() => ToNative(null)).ParamName);
        }
    }
}
