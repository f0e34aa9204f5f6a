/* Stand-in for the COM activation of Windows' ole32.dll, built as libole32.so
 * (the name under which Mono looks "ole32.dll" up). A running server registers
 * its object for a CLSID; CoCreateInstance hands out that object's interfaces.
 * There is no registry, no class factory and no apartment. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define REGDB_E_CLASSNOTREG ((int32_t)0x80040154)
#define E_OUTOFMEMORY ((int32_t)0x8007000E)

typedef struct { uint8_t bytes[16]; } GUID;
typedef struct IUnknown IUnknown;
typedef struct {
    int32_t (*QueryInterface)(IUnknown *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(IUnknown *self);
    uint32_t (*Release)(IUnknown *self);
} IUnknownVtbl;
struct IUnknown { const IUnknownVtbl *vtbl; };

struct server { GUID clsid; IUnknown *object; struct server *next; };
static struct server *servers;
static uint32_t last_cookie;

static struct server *find(const GUID *clsid)
{
    struct server *s;
    for (s = servers; s; s = s->next)
        if (memcmp(&s->clsid, clsid, sizeof(GUID)) == 0)
            return s;
    return NULL;
}

int32_t CoRegisterClassObject(const GUID *clsid, IUnknown *server, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    struct server *s = find(clsid);
    if (!s) {
        s = calloc(1, sizeof *s);
        if (!s)
            return E_OUTOFMEMORY;
        s->clsid = *clsid;
        s->next = servers;
        servers = s;
    }
    server->vtbl->AddRef(server);
    if (s->object)
        s->object->vtbl->Release(s->object);
    s->object = server;
    *cookie = ++last_cookie;
    return 0;
}

int32_t CoCreateInstance(const GUID *clsid, IUnknown *outer, uint32_t context, const GUID *iid, void **object)
{
    struct server *s = find(clsid);
    *object = NULL;
    if (!s)
        return REGDB_E_CLASSNOTREG;
    return s->object->vtbl->QueryInterface(s->object, iid, object);
}
