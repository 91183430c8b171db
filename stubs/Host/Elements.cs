// Stand-in for the host application: the element, element id, document and parameter proxies of its
// managed API layer, the element kinds the code derives from (element types, views, viewports, sketches,
// combinable elements), and the element move utility, over the stand-in document of stubs/Native.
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

        /// <summary>Read access to the document: in the stand-in, the document itself.</summary>
        internal ControlledConstDocAccess* getNativeObjectAsControlledConstDocAccess() => (ControlledConstDocAccess*)m_pDocument;

        private readonly ADocument* m_pDocument;
    }

    internal unsafe class ElementProxy : APIObjectProxy
    {
        internal ElementProxy(Element* pElement, bool owned) : base(pElement, owned)
        {
        }

        internal ElementProxy(Element* pElement) : this(pElement, false)
        {
        }

        public ElementIdProxy Id => new ElementIdProxy(NativeObjects.State<ElementState>(getNativeObjectAsElement()).Id);

        public DocumentProxy Document => new DocumentProxy(NativeObjects.State<ElementState>(getNativeObjectAsElement()).Document);

        /// <summary>The element; a disposed proxy refuses, as the proxies' getValidObject do.</summary>
        internal Element* getNativeObjectAsElement()
        {
            if (m_pNativeObject == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("ElementProxy", 0, "ElementProxy::getValidObject"), "Cannot access disposed object of type Element.");
            }
            return (Element*)m_pNativeObject;
        }

        /// <summary>The element's built-in parameter, or null when the element has none of that kind.</summary>
        public ParameterProxy get_Parameter(BuiltInParameterProxy parameterId)
        {
            Parameter* parameter = Module1.FindElementParameter(getNativeObjectAsElement(), (int)parameterId);
            return parameter == null ? null : new ParameterProxy(parameter, false);
        }

        internal Text3dElem* getText3dElem() => (Text3dElem*)getNativeObjectAsElement();
    }

    internal unsafe class ParameterProxy : APIObjectProxy
    {
        internal ParameterProxy(Parameter* pParameter, bool owned) : base(pParameter, owned)
        {
        }

        public double AsDouble() => NativeObjects.State<ParameterState>(m_pNativeObject).Value;
    }

    internal unsafe class ElementTypeProxy : ElementProxy
    {
        internal ElementTypeProxy(ElementType* pElementType, bool owned) : base((Element*)pElementType, owned)
        {
        }
    }

    internal unsafe class InsertableObjectProxy : ElementTypeProxy
    {
        internal InsertableObjectProxy(ElementType* pElementType, bool owned) : base(pElementType, owned)
        {
        }
    }

    internal unsafe class ViewProxy : ElementProxy
    {
        internal ViewProxy(DBView* pView, bool owned) : base((Element*)pView, owned)
        {
        }

        internal DBView* getNativeObjectAsDBView() => (DBView*)getNativeObjectAsElement();
    }

    internal unsafe class TableViewProxy : ViewProxy
    {
        internal TableViewProxy(DBView* pView, bool owned) : base(pView, owned)
        {
        }
    }

    internal unsafe class ViewportProxy : ElementProxy
    {
        internal ViewportProxy(Viewport* pViewport, bool owned) : base((Element*)pViewport, owned)
        {
        }

        internal Viewport* getNativeObjectAsViewport() => (Viewport*)getNativeObjectAsElement();
    }

    internal unsafe class SketchBaseProxy : ElementProxy
    {
        internal SketchBaseProxy(Element* pElement, bool owned) : base(pElement, owned)
        {
        }
    }

    internal unsafe class CombinableElementProxy : ElementProxy
    {
        internal CombinableElementProxy(Element* pElement, bool owned) : base(pElement, owned)
        {
        }
    }

    internal static unsafe class ElementTransformUtilsProxy
    {
        /// <summary>Moves the element with that id in the document by the vector.</summary>
        internal static void MoveElement(DocumentProxy document, ElementIdProxy elementToMove, XYZProxy translation)
        {
            // Unlike Revit's ElementTransformUtils.MoveElement, this stub just adds the vector to
            // the stored point. It does not require an open transaction and does not check whether
            // the element can be moved. A null argument fails with a null reference error rather
            // than Revit's argument-null exception.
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
