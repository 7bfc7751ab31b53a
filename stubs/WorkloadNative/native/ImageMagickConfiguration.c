/* Stand-in for ImageMagickConfiguration.dll, the hook library through which 001 AdvancedPhotoEditing
   chooses the OpenCL device of ImageMagick's filters (mapped by AdvancedPhotoEditing.exe.config).
   Only the two calls the workload makes are here. A device is "<platform index>.<device index>"
   among the machine's OpenCL devices (the ICD loader libOpenCL.so.1, as ListOpenCLDevices lists
   them). Debian's MagickCore is built without OpenCL, so its filters run on the CPU either way. */
#include <stdint.h>
#include <stdio.h>

#define CL_DEVICE_TYPE_ALL 0xFFFFFFFFu
#define CL_DEVICE_NAME 0x102B
#define MAX_ENTRIES 64

int32_t clGetPlatformIDs(uint32_t num_entries, void **platforms, uint32_t *num_platforms);
int32_t clGetDeviceIDs(void *platform, uint64_t device_type, uint32_t num_entries, void **devices, uint32_t *num_devices);
int32_t clGetDeviceInfo(void *device, uint32_t param_name, size_t param_value_size, void *param_value, size_t *param_value_size_ret);

/* Chooses the device and writes back its name and index; false when the machine has no such device. */
int SelectMagickOpenCLDevice(uint32_t platform_index, uint32_t device_index, char *name, uint32_t name_length, char *index, uint32_t index_length)
{
    void *platforms[MAX_ENTRIES], *devices[MAX_ENTRIES];
    uint32_t platform_count = 0, device_count = 0;
    if (clGetPlatformIDs(MAX_ENTRIES, platforms, &platform_count) != 0 || platform_index >= platform_count || platform_index >= MAX_ENTRIES)
        return 0;
    if (clGetDeviceIDs(platforms[platform_index], CL_DEVICE_TYPE_ALL, MAX_ENTRIES, devices, &device_count) != 0 || device_index >= device_count || device_index >= MAX_ENTRIES)
        return 0;
    if (clGetDeviceInfo(devices[device_index], CL_DEVICE_NAME, name_length, name, NULL) != 0)
        return 0;
    snprintf(index, index_length, "%u.%u", platform_index, device_index);
    return 1;
}

/* Turns OpenCL off: the filters run on the CPU. */
int DisableMagickOpenCL(char *name, uint32_t name_length, char *index, uint32_t index_length)
{
    snprintf(name, name_length, "CPU");
    snprintf(index, index_length, "off");
    return 1;
}
