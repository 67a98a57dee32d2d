/* Stand-in for the kernel32.dll calls the program makes, which Mono lacks, on dlopen and dlclose.
   A bare file name is looked up first beside this library, in the program's folder, as on Windows. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

void *LoadLibraryA(const char *fileName)
{
    Dl_info self;
    char path[4096];
    void *module = NULL;
    if (!strchr(fileName, '/') && dladdr((void *)LoadLibraryA, &self) && strchr(self.dli_fname, '/'))
    {
        snprintf(path, sizeof path, "%.*s/%s", (int)(strrchr(self.dli_fname, '/') - self.dli_fname), self.dli_fname, fileName);
        module = dlopen(path, RTLD_NOW);
    }
    return module ? module : dlopen(fileName, RTLD_NOW);
}

int FreeLibrary(void *module)
{
    return module && dlclose(module) == 0;
}
