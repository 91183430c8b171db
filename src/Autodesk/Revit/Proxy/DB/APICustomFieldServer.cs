/*
 * Connects a native custom field server to managed code. Calling
 * ICustomFieldServerBridgeCreator.create builds an instance, which registers itself in
 * MapOfBridgeCreators under ICustomFieldServerBase. ICustomFieldServerNativeWrapper implements
 * ICustomFieldServerBase by forwarding each call to the native server in the same order. It writes
 * managed arguments to native form with the Write helpers, calls the matching ICustomFieldServer_
 * function, and turns the native result into proxies with the Read helpers. Each method ends with
 * KeepAlive so the wrapper, and the native pointer its base holds, stay reachable through the
 * native call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
   internal class ICustomFieldServerBridgeCreator: global::InterfaceBridgeCreator
   {
      /// <summary>
      /// Holds the registered creator so it stays reachable after create returns.
      /// </summary>
      private static ICustomFieldServerBridgeCreator s_bridgeCreator;

      /// <summary>
      /// Each call builds and registers a new creator and replaces the stored one.
      /// </summary>
      public static void create()
      {
         s_bridgeCreator = new ICustomFieldServerBridgeCreator();
      }

      private ICustomFieldServerBridgeCreator()
      {
         // Registration happens in the constructor, so the private constructor, reached only
         // through create, is the one way to register.
         global::MapOfBridgeCreators.add(typeof(ICustomFieldServerBase), this);
      }
   }

   internal class ICustomFieldServerNativeWrapper: global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, ICustomFieldServerBase
   {
      /// <summary>
      /// Wraps a native server without owning it: the external server wrapper base holds the pointer.
      /// </summary>
      internal unsafe ICustomFieldServerNativeWrapper(global::ICustomFieldServer* @object)
      {
         // The base class stores the pointer, and this class never frees the server.
         m_pNativeObject = @object;
      }

      private void dispose()
      {
         ReleaseUnmanagedResources(true);
         System.GC.SuppressFinalize(this);
      }
      private void finalizer()
      {
         ReleaseUnmanagedResources(false);
      }

      /// <summary>
      /// Empty, so disposal of this wrapper releases nothing beyond what the base Dispose does.
      /// </summary>
      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// The native server behind this wrapper, as the external server wrapper base holds it.
      /// </summary>
      internal unsafe global::ICustomFieldServer* getNativeObjectAsICustomFieldServer()
      {
         return (global::ICustomFieldServer*) m_pNativeObject;
      }

      public unsafe CustomFieldInformationProxy GetCustomFieldInformation()
      {
         CustomFieldInformationProxy result = null;
         // The native server returns the information, and the Read helper fills result, which
         // stays null unless the helper sets it.
         global::Module1.ReadCustomFieldInformationFromNative(global::Module1.ICustomFieldServer_getCustomFieldInformation(getNativeObjectAsICustomFieldServer()), ref result);
         System.GC.KeepAlive(this);
         return result;
      }

      public unsafe void InitializeCustomFieldData(ScheduleFieldProxy scheduleField)
      {
         global::ScheduleField* pScheduleField = null;
         // The managed field is written into pScheduleField before the server sees it.
         global::Module1.WriteScheduleFieldToNative(ref scheduleField, &pScheduleField, null);
         global::Module1.ICustomFieldServer_initializeCustomFieldData(getNativeObjectAsICustomFieldServer(), pScheduleField);
         System.GC.KeepAlive(this);
      }

      public unsafe CustomFieldNecessaryDataProxy GetCustomFieldNecessaryData(ScheduleFieldProxy scheduleField)
      {
         global::ScheduleField* pScheduleField = null;
         global::Module1.WriteScheduleFieldToNative(ref scheduleField, &pScheduleField, null);
         CustomFieldNecessaryDataProxy result = null;
         global::Module1.ReadCustomFieldNecessaryDataFromNative(global::Module1.ICustomFieldServer_getCustomFieldNecessaryData(getNativeObjectAsICustomFieldServer(), pScheduleField), ref result);
         System.GC.KeepAlive(this);
         return result;
      }

      /// <summary>
      /// The rows go down as a native list and the values come back in a native list filled by the server.
      /// </summary>
      public unsafe System.Collections.Generic.IList<CustomFieldValueProxy> GetCustomFieldValue(System.Collections.Generic.IList<CustomFieldOneRowDataProxy> rowsData, ScheduleFieldProxy scheduleField)
      {
         // Stack storage that the casts below treat as the native row list. It lasts only until
         // the method returns, so nothing may keep a pointer to it.
         long* rows = stackalloc long[3];
         // Stack storage that the server fills with the value set and that
         // ReadCustomFieldValuesFromNative then reads.
         long* values = stackalloc long[3];
         global::ScheduleField* pScheduleField = null;
         // The rows are written into the stack storage first, so the server receives a list that
         // is already filled.
         global::Module1.WriteCustomFieldOneRowDataListToNative(ref rowsData, (global::NativeCustomFieldOneRowDataPointerList*) rows, null);
         global::Module1.WriteScheduleFieldToNative(ref scheduleField, &pScheduleField, null);
         global::Module1.ICustomFieldServer_getCustomFieldValue(getNativeObjectAsICustomFieldServer(), (global::NativeCustomFieldOneRowDataPointerList*) rows, pScheduleField, (global::CopyableSetHandle*) values);
         System.Collections.Generic.IList<CustomFieldValueProxy> result = null;
         // Converts the native set into the managed list. The list stays null unless the helper
         // assigns it.
         global::Module1.ReadCustomFieldValuesFromNative((global::CopyableSetHandle*) values, ref result);
         System.GC.KeepAlive(this);
         return result;
      }

      public unsafe System.Collections.Generic.IList<CustomFieldGraphicsProxy> GetCustomFieldGraphics(System.Collections.Generic.IList<CustomFieldOneRowDataProxy> rowsData, ScheduleFieldProxy scheduleField)
      {
         // Stack storage for the row list, released when the method returns.
         long* rows = stackalloc long[3];
         // Stack storage that the server fills with the graphics handle.
         long* graphics = stackalloc long[3];
         global::ScheduleField* pScheduleField = null;
         global::Module1.WriteCustomFieldOneRowDataListToNative(ref rowsData, (global::NativeCustomFieldOneRowDataPointerList*) rows, null);
         global::Module1.WriteScheduleFieldToNative(ref scheduleField, &pScheduleField, null);
         global::Module1.ICustomFieldServer_getCustomFieldGraphics(getNativeObjectAsICustomFieldServer(), (global::NativeCustomFieldOneRowDataPointerList*) rows, pScheduleField, (global::CopyableHandle*) graphics);
         System.Collections.Generic.IList<CustomFieldGraphicsProxy> result = null;
         // Reads the managed graphics list back from the handle the server filled.
         global::Module1.ReadCustomFieldGraphicsFromNative((global::CopyableHandle*) graphics, ref result);
         System.GC.KeepAlive(this);
         return result;
      }

      public unsafe ICustomFieldPropertiesBase GetCustomFieldProperties(ScheduleFieldProxy scheduleField)
      {
         global::ScheduleField* pScheduleField = null;
         global::Module1.WriteScheduleFieldToNative(ref scheduleField, &pScheduleField, null);
         ICustomFieldPropertiesBase result = null;
         // The native properties object returned by the server is converted, and result stays null
         // unless the helper assigns it.
         global::Module1.ReadCustomFieldPropertiesFromNative(global::Module1.ICustomFieldServer_getCustomFieldProperties(getNativeObjectAsICustomFieldServer(), pScheduleField), ref result);
         System.GC.KeepAlive(this);
         return result;
      }

      public unsafe void SetCustomFieldProperties(ICustomFieldPropertiesBase customFieldProperties, ScheduleFieldProxy scheduleField)
      {
         global::ICustomFieldProperties* pProperties = null;
         global::ScheduleField* pScheduleField = null;
         // Both arguments are written to native form before the server is called.
         global::Module1.WriteCustomFieldProperties(ref customFieldProperties, &pProperties, null);
         global::Module1.WriteScheduleFieldToNative(ref scheduleField, &pScheduleField, null);
         global::Module1.ICustomFieldServer_setCustomFieldProperties(getNativeObjectAsICustomFieldServer(), pProperties, pScheduleField);
         System.GC.KeepAlive(this);
      }

      /// <summary>
      /// The server writes its message into a native string, which is read back as the result.
      /// </summary>
      public unsafe string ValidateCustomFieldProperties(ICustomFieldPropertiesBase customFieldProperties, ScheduleFieldProxy scheduleField)
      {
         global::ICustomFieldProperties* pProperties = null;
         global::ScheduleField* pScheduleField = null;
         // Eight bytes of storage, starting at zero, whose address is passed as the native string
         // the server writes into.
         long message = 0L;
         global::Module1.WriteCustomFieldProperties(ref customFieldProperties, &pProperties, null);
         global::Module1.WriteScheduleFieldToNative(ref scheduleField, &pScheduleField, null);
         // The server writes its message into the storage pointed to by &message.
         global::Module1.ICustomFieldServer_validateCustomFieldProperties(getNativeObjectAsICustomFieldServer(), pProperties, pScheduleField, (global::AString*) &message);
         string result = null;
         global::Module1.ReadNativeString((global::AString*) &message, ref result);
         System.GC.KeepAlive(this);
         return result;
      }

      /// <summary>
      /// This class's empty release runs first, and the base Dispose runs in the finally so it is
      /// not skipped by a throw.
      /// </summary>
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if(disposing)
         {
            try
            {
               dispose();
            }
            finally
            {
               base.Dispose(true);
            }
         }
         else
         {
            try
            {
               // Here finalizer runs the same empty release, this time with disposing false.
               finalizer();
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }
}
