// Stand-in for the host application: the weak reference a proxy holds to a native object it does not own.

/// <summary>A non-owning reference; getValidPtr fails once the native object is gone.</summary>
internal unsafe interface IExternalReference : System.IDisposable
{
    bool isValid();

    ExternalDataManagerUtils* getValidPtr();
}
