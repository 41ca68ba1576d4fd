/* Stand-in for the host's COM activation (ole32): CoCreateInstance hands the CLSID to the managed
   factory that Host.Runtime.Start registers through RegisterFactory. Nothing else of ole32 is here. */
typedef int (*factory_t)(const void *clsid, const void *iid, void **ppv);

static factory_t factory;

void RegisterFactory(factory_t f)
{
    factory = f;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **ppv)
{
    *ppv = 0;
    return factory ? factory(clsid, iid, ppv) : (int)0x80040154; /* REGDB_E_CLASSNOTREG */
}
