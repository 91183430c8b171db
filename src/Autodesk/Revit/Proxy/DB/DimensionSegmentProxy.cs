using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionSegmentProxy : APIObjectProxy
    {
		/// <summary>
		/// A segment of the dimension with that id in the document. The proxy keeps its own copy of
		/// the id and finds the dimension again on every use.
		/// </summary>
		internal unsafe DimensionSegmentProxy(ADocument* pADocument, ElementId dimensionId, int segmentIndex)
		{
			m_pADocument = pADocument;
			m_pDimensionId = (ElementId*)Module1.@new(8uL);
			*m_pDimensionId = dimensionId;
			m_SegmentIndex = segmentIndex;
		}
		
		/// <summary>
		/// Deletes the native element id and clears the field before the base class releases its
		/// own resources.
		/// </summary>
		public override unsafe void ReleaseUnmanagedResources()
		{
			Module1.DeleteNativeObject(m_pDimensionId);
			m_pDimensionId = null;
			base.ReleaseUnmanagedResources();
		}
        //
        //  Summary:
        //      The prefix for the dimension segment text
        public unsafe string Prefix
        {
            get
            {
                // With no text fields for this segment, the getter returns null, not an empty
                // string.
                DimSegValueTextFields* fields = getTextFieldsForSegIndex();
                if (fields == null)
                {
                    return null;
                }
                string text = new string(Module1.ConvertAStringToChars(Module1.GetPrefix(fields)));
                GC.KeepAlive(this);
                return text;
            }
            // Each setter looks the dimension up again and throws if it has been deleted.
            set =>
				setTextOverrideField(DimensionSegmentTextFieldProxy.PrefixField, value);
        }
        //
        //  Summary:
        //      The suffix for the dimension segment text
        public unsafe string Suffix
        {
            // Same pattern as Prefix, for the suffix field.
            get
            {
                DimSegValueTextFields* fields = getTextFieldsForSegIndex();
                if (fields == null)
                {
                    return null;
                }
                string text = new string(Module1.ConvertAStringToChars(Module1.GetSuffix(fields)));
                GC.KeepAlive(this);
                return text;
            }
            set =>
				setTextOverrideField(DimensionSegmentTextFieldProxy.SuffixField, value);
        }
        //
        //  Summary:
        //      The text above the dimension segment
        public unsafe string Above
        {
            // Same pattern as Prefix, for the text above.
            get
            {
                DimSegValueTextFields* fields = getTextFieldsForSegIndex();
                if (fields == null)
                {
                    return null;
                }
                string text = new string(Module1.ConvertAStringToChars(Module1.GetAbove(fields)));
                GC.KeepAlive(this);
                return text;
            }
            set =>
				setTextOverrideField(DimensionSegmentTextFieldProxy.AboveField, value);
        }
        //
        //  Summary:
        //      The text below the dimension segment
        public unsafe string Below
        {
            // Same pattern as Prefix, for the text below.
            get
            {
                DimSegValueTextFields* fields = getTextFieldsForSegIndex();
                if (fields == null)
                {
                    return null;
                }
                string text = new string(Module1.ConvertAStringToChars(Module1.GetBelow(fields)));
                GC.KeepAlive(this);
                return text;
            }
            set =>
				setTextOverrideField(DimensionSegmentTextFieldProxy.BelowField, value);
        }
        //
        //  Summary:
        //      The value override of the dimension segment
        public unsafe string ValueOverride
        {
            // Same pattern as Prefix, for the value override.
            get
            {
                DimSegValueTextFields* fields = getTextFieldsForSegIndex();
                if (fields == null)
                {
                    return null;
                }
                string text = new string(Module1.ConvertAStringToChars(Module1.GetValueOverride(fields)));
                GC.KeepAlive(this);
                return text;
            }
            set =>
				setTextOverrideField(DimensionSegmentTextFieldProxy.ValueOverrideField, value);
        }
        //
        //  Summary:
        //      Returns a boolean value that indicates if the position of the text of the dimension segment can be
        //      adjusted.
        //
        //  Remarks:
        //      False value means that the dimension text position cannot be dynamically adjusted by dragging the
        //      dimension end to the new location on the screen. This is applicable, for example, to the multi-segment
        //      aligned dimension where dimension leaders are fixed and cannot be adjusted. In such dimensions the text
        //      position adjustment possibilities based on dragging are blocked.
        //
        //  Returns:
        //      Returns false if the dimension can never have its text position adjusted and true otherwise.
        public unsafe bool IsTextPositionAdjustable()
        {
            // A deleted dimension throws inside getDimension. False is returned only when the cast
            // yields null.
            Dimension* pDimension = getDimension();
            if (pDimension != null)
            {
                bool adjustable = Module1.IsDimensionTextPositionAdjustable(pDimension);
                GC.KeepAlive(this);
                return adjustable;
            }
            GC.KeepAlive(this);
            return false;
        }
        /// <summary>
        /// Resolves the stored id in the document on every call. Throws
        /// InvalidOperationExceptionProxy when the element is gone, and returns the cast result
        /// without checking it.
        /// </summary>
        internal unsafe Dimension* getDimension()
        {
			Element* pElement = Module1.FindElement(getADocument(), *m_pDimensionId);
			if (pElement == null)
			{
				string message = "This dimension is already deleted.";
				throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIDimensionSegmentProxy.cpp", 55, "Autodesk::Revit::Proxy::DB::DimensionSegmentProxy::getDimension"), message);
			}
			Dimension* pDimension = Module1.AsDimension((AObject*)pElement);
			GC.KeepAlive(this);
            return pDimension;
        }
		
		internal unsafe ADocument*	getADocument()
		{
			return m_pADocument;
		}
		
		/// <summary>
		/// The text fields of this segment of the dimension, or null when the segment has none.
		/// </summary>
		internal unsafe DimSegValueTextFields*	getTextFieldsForSegIndex()
		{
			DimSegValueTextFields* pFields = Module1.getTextFieldsForSegIndex(getDimension(), m_SegmentIndex);
			GC.KeepAlive(this);
			return pFields;
		}
		
		/// <summary>
		/// Takes the document and segment index from this proxy and forwards them to the overload
		/// that writes the text.
		/// </summary>
		internal unsafe void	setTextOverrideField( DimensionSegmentTextFieldProxy field, string text)
		{
			Dimension* pDimension = getDimension();
			int segmentIndex = m_SegmentIndex;
			setTextOverrideField( getADocument(), pDimension, segmentIndex, field, text);
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Writes the text into one text field of the segment with that index of the dimension in the
		/// document.
		/// </summary>
		internal static unsafe void	setTextOverrideField( ADocument* pADocument, Dimension* pDimension, int segmentIndex, DimensionSegmentTextFieldProxy field, string text)
		{
			Module1.SetDimSegTextField(pADocument, pDimension, segmentIndex, (int)field, text);
		}
		
		
		private unsafe ADocument* m_pADocument;
		private unsafe ElementId* m_pDimensionId;
		/// <summary>
		/// Selects which segment of the dimension this proxy reads and writes.
		/// </summary>
		private int m_SegmentIndex;


	}
}
