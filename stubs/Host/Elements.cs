// Stand-in for the host application: the element, element id and document proxies of its managed
// API layer, and the element move utility, over the stand-in document of stubs/Native.
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ElementIdProxy
    {
        internal ElementIdProxy(ElementId id)
        {
            m_id = id;
        }

        internal readonly ElementId m_id;
    }

    internal unsafe class DocumentProxy
    {
        internal DocumentProxy(ADocument* pDocument)
        {
            m_pDocument = pDocument;
        }

        internal ADocument* getNativeObjectAsADocument() => m_pDocument;

        private readonly ADocument* m_pDocument;
    }

    internal unsafe class ElementProxy : APIObjectProxy
    {
        internal ElementProxy(Element* pElement, bool owned)
        {
            m_pElement = pElement;
        }

        internal ElementProxy(Element* pElement) : this(pElement, false)
        {
        }

        public ElementIdProxy Id => new ElementIdProxy(NativeObjects.State<ElementState>(m_pElement).Id);

        public DocumentProxy Document => new DocumentProxy(NativeObjects.State<ElementState>(m_pElement).Document);

        internal Element* getNativeObjectAsElement() => m_pElement;

        internal Text3dElem* getText3dElem() => (Text3dElem*)m_pElement;

        private readonly Element* m_pElement;
    }

    internal static unsafe class ElementTransformUtilsProxy
    {
        /// <summary>Moves the element with that id in the document by the vector.</summary>
        internal static void MoveElement(DocumentProxy document, ElementIdProxy elementToMove, XYZProxy translation)
        {
            Element* element = Module1.FindElement(document.getNativeObjectAsADocument(), elementToMove.m_id);
            if (element == null)
            {
                throw new ArgumentExceptionProxy(new FunctionIdProxy("ElementTransformUtils", 0, "ElementTransformUtils::MoveElement"),
                    "elementToMove", "The element is not in the document.");
            }
            ElementState state = NativeObjects.State<ElementState>(element);
            state.Point.x += translation.X;
            state.Point.y += translation.Y;
            state.Point.z += translation.Z;
        }
    }
}
