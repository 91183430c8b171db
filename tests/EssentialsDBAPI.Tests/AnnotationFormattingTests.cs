/*
 * Tests how annotation-formatting proxies hold and convert their native objects. It covers
 * multi-reference annotation options, label parameter formatting, dimension equality labels and
 * ordinate dimension settings. Each test inspects the native side's recorded state or pointers to
 * confirm that fields survive a conversion. Some proxies wrap the host's object directly, while
 * others make a copy; the tests pin down which. Disposing a proxy that owns its native object
 * frees it, and any later access throws the disposed-object message.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class AnnotationFormattingTests
    {
        private readonly ADocument* m_doc = Module1.NewDocument();

        /// <summary>
        /// Creates a new element in this test's document and wraps it as a borrowed type proxy. The
        /// creator returns object, so the result is cast.
        /// </summary>
        private MultiReferenceAnnotationTypeProxy NewType() =>
            (MultiReferenceAnnotationTypeProxy)Module1.MultiReferenceAnnotationTypeProxy_MultiReferenceAnnotationType_Creator(Module1.NewElement<MultiReferenceAnnotationType>(m_doc), false);

        [Fact]
        public void MultiReferenceAnnotationOptionsHoldTheirType()
        {
            // Two distinct types are used so that a match with the stored type cannot happen by
            // chance.
            MultiReferenceAnnotationTypeProxy first = NewType(), second = NewType();
            foreach (MultiReferenceAnnotationTypeProxy type in new[] { first, second })
            {
                MultiReferenceAnnotationType* nativeType = null;
                // Gets the type's native pointer to compare against what the options record.
                Module1.MultiReferenceAnnotationTypeToNative(type, &nativeType, null);
                var options = new MultiReferenceAnnotationOptionsProxy(type);
                MultiReferenceAnnotationOptions* native = null;
                // Writing produces the options' own native object, whose state records the same
                // native type.
                Module1.WriteMultiReferenceAnnotationOptions(ref options, &native, null);
                Assert.True(NativeObjects.State<MultiReferenceAnnotationOptionsState>(native).AnnotationType == nativeType);

                // Disposing the options proxy frees the native object it wrote.
                options.Dispose();
                Assert.False(NativeObjects.IsAllocated(native));
                AnnotationCleanupTests.AssertDisposed("MultiReferenceAnnotationOptions", () => options.getNativeObjectAsMultiReferenceAnnotationOptions());
            }

            MultiReferenceAnnotationOptions* hostOptions = Module1.NewMultiReferenceAnnotationOptions(second);
            MultiReferenceAnnotationOptionsProxy read = null;
            // Reading options made by the host wraps that same native object rather than copying
            // it.
            Module1.ReadMultiReferenceAnnotationOptions(hostOptions, ref read);
            Assert.True(read.getNativeObjectAsMultiReferenceAnnotationOptions() == hostOptions);
        }

        [Fact]
        public void LabelParameterFormattingHoldsDocumentAndDefinition()
        {
            ADocument* otherDoc = Module1.NewDocument();
            // Each pass uses its own document and a fresh definition allocation, so both recorded
            // fields are checked against distinct pointers.
            foreach ((nint doc, nint paramDef) in new[] { ((nint)m_doc, (nint)Module1.@new(8)), ((nint)otherDoc, (nint)Module1.@new(8)) })
            {
                var formatting = new AnnotationLabelParameterFormattingProxy(new DocumentProxy((ADocument*)doc), new InternalDefinitionProxy((ParamDef*)paramDef, false));
                ParamFormatting* native = formatting.getNativeObjectAsParamFormatting();
                ParamFormattingState state = NativeObjects.State<ParamFormattingState>(native);
                // The native state records exactly the document and definition pointers passed in.
                Assert.Equal((doc, paramDef), ((nint)state.Document, (nint)state.ParamDef));

                formatting.Dispose();
                formatting.Dispose();
                Assert.False(NativeObjects.IsAllocated(native));
                AnnotationCleanupTests.AssertDisposed("ParamFormatting", () => formatting.getNativeObjectAsParamFormatting());
            }
            // A null native pointer is refused, naming "object".
            Assert.Equal("object", Assert.Throws<ArgumentNullExceptionProxy>(() => new AnnotationLabelParameterFormattingProxy(null)).ParamName);
        }

        [Fact]
        public void EqualityLabelFormattingsGoToAndFromANativeList()
        {
            // The FormatOptions are borrowed allocations. Their pointers are compared below to
            // show they are shared, not copied.
            var format1 = new FormatOptionsProxy((FormatOptions*)Module1.@new(8), false);
            var format2 = new FormatOptionsProxy((FormatOptions*)Module1.@new(8), false);
            IList<DimensionEqualityLabelFormattingProxy> written = new List<DimensionEqualityLabelFormattingProxy>
            {
                new DimensionEqualityLabelFormattingProxy(2, "a", LabelTypeProxy.LengthOfSegment, "m", format1),
                new DimensionEqualityLabelFormattingProxy(0, "", LabelTypeProxy.TotalLength, "ft", format2),
            };
            // A zero-filled buffer of three longs serves as the native handle that the writer
            // fills.
            long* vector = stackalloc long[3] { 0, 0, 0 };
            Module1.WriteDimensionEqualityLabelsToNative(ref written, (NativeDimensionEqualityHandle*)vector, null);

            IList<DimensionEqualityLabelFormattingProxy> read = null;
            Module1.ReadDimensionEqualityLabelsFromNative((NativeDimensionEqualityHandle*)vector, ref read);

            var states = new List<(int, string, LabelType.Enum, string, nint)>();
            foreach (DimensionEqualityLabelFormattingProxy formatting in read)
            {
                DimensionEqualityLabelFormatting* native = null;
                // Each read proxy is converted back to native so its recorded state can be
                // inspected.
                Module1.ConvertDimensionEqualityLabelFormattingToNative(formatting, &native, null);
                var s = NativeObjects.State<DimensionEqualityLabelFormattingState>(native);
                states.Add((s.LeadingSpaces, s.Prefix, s.LabelType, s.Suffix, (nint)s.FormatOptions));
            }
            // Order and every field survive the round trip, including the zero leading spaces and
            // the empty prefix.
            Assert.Equal(new[]
            {
                (2, "a", (LabelType.Enum)(int)LabelTypeProxy.LengthOfSegment, "m", (nint)format1.getNativeObjectAsFormatOptions()),
                (0, "", (LabelType.Enum)(int)LabelTypeProxy.TotalLength, "ft", (nint)format2.getNativeObjectAsFormatOptions()),
            }, states);

            // Disposing one read entry makes only that proxy unusable.
            read[0].Dispose();
            AnnotationCleanupTests.AssertDisposed("DimensionEqualityLabelFormatting", () => read[0].getNativeObjectAsDimensionEqualityLabelFormatting());
        }

        [Fact]
        public void NullEqualityLabelListIsRefusedNamingTheArgument()
        {
            IList<DimensionEqualityLabelFormattingProxy> none = null;
            long* vector = stackalloc long[3] { 0, 0, 0 };
            var labels = new ManagedProxyToNativeParameter("labels", default(ManagedProxyToNativeOption));
            // Writing a null list with a named parameter throws, naming "labels".
            Assert.Equal("labels", Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.WriteDimensionEqualityLabelsToNative(ref none, (NativeDimensionEqualityHandle*)vector, labels)).ParamName);
        }

        [Fact]
        public void OrdinateDimensionSettingIsMadeOrCopiedFromNative()
        {
            var made = new OrdinateDimensionSettingProxy();
            OrdinateDimSetting* native = null;
            // A proxy made in managed code writes its own native setting.
            Module1.WriteOrdinateDimensionSettingToNative(ref made, &native, null);
            Assert.True(NativeObjects.IsLive(native));

            OrdinateDimensionSettingProxy copy = null;
            // Reading makes an independent copy. Disposing the original below frees the original's
            // native setting while the copy stays live.
            Module1.ReadOrdinateDimensionSettingFromNative(native, ref copy);
            OrdinateDimSetting* copied = copy.getNativeObjectAsOrdinateDimSetting();
            Assert.True(copied != native && NativeObjects.IsLive(copied));

            made.Dispose();
            Assert.False(NativeObjects.IsAllocated(native));
            Assert.True(NativeObjects.IsLive(copied));
            AnnotationCleanupTests.AssertDisposed("OrdinateDimSetting", () => made.getNativeObjectAsOrdinateDimSetting());

            OrdinateDimensionSettingProxy none = copy;
            // A null native pointer clears a reference that already held a proxy.
            Module1.ReadOrdinateDimensionSettingFromNative(null, ref none);
            Assert.Null(none);
        }
    }
}
