/* Stand-in for the OpenCL runtime: one platform with one CPU device, named after the host's
   processor count. Only the calls the video chat workload makes are here, and the device info
   it asks for is the name. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>

#define CL_SUCCESS 0
#define CL_INVALID_VALUE -30

static int platform_tag;
static int device_tag;

int32_t clGetPlatformIDs(uint32_t num_entries, void **platforms, uint32_t *num_platforms)
{
    (void)num_entries;
    if (platforms)
        platforms[0] = &platform_tag;
    if (num_platforms)
        *num_platforms = 1;
    return CL_SUCCESS;
}

int32_t clGetDeviceIDs(void *platform, uint64_t device_type, uint32_t num_entries, void **devices, uint32_t *num_devices)
{
    (void)platform;
    (void)device_type;
    (void)num_entries;
    if (devices)
        devices[0] = &device_tag;
    if (num_devices)
        *num_devices = 1;
    return CL_SUCCESS;
}

int32_t clGetDeviceInfo(void *device, uint32_t param_name, size_t param_value_size, void *param_value, size_t *param_value_size_ret)
{
    char name[64];
    size_t length;
    (void)device;
    (void)param_name;
    snprintf(name, sizeof name, "CPU (%ld cores)", sysconf(_SC_NPROCESSORS_ONLN));
    length = strlen(name) + 1;
    if (param_value)
    {
        if (param_value_size < length)
            return CL_INVALID_VALUE;
        memcpy(param_value, name, length);
    }
    if (param_value_size_ret)
        *param_value_size_ret = length;
    return CL_SUCCESS;
}
