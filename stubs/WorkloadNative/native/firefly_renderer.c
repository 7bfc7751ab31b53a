/* Stand-in for the firefly renderer library: renders passes over the scene data it was given
   until the target time has passed, and reports passes per second. */
#include <stdlib.h>
#include <string.h>
#include <time.h>

static unsigned char *g_scene;
static int g_scene_size;
static volatile unsigned int g_scene_sum;

int load_scene(const unsigned char *data, int size)
{
    unsigned char *scene;
    if (size <= 0)
        return 0;
    scene = malloc(size);
    if (!scene)
        return 0;
    memcpy(scene, data, size);
    free(g_scene);
    g_scene = scene;
    g_scene_size = size;
    return 1;
}

void unload_scene(void)
{
    free(g_scene);
    g_scene = NULL;
    g_scene_size = 0;
}

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* One pass reads the whole scene; at least one pass is rendered. The subtest and the scene's
   complexity and detail are taken and not used. */
double run_workload(int subtest_idx, double scene_complexity, double scene_detail, double target_time)
{
    long passes = 0;
    double start, elapsed;
    (void)subtest_idx;
    (void)scene_complexity;
    (void)scene_detail;

    if (!g_scene)
        return 0.0;
    start = now();
    do
    {
        unsigned int sum = 0;
        int i;
        for (i = 0; i < g_scene_size; i++)
            sum += g_scene[i];
        g_scene_sum += sum;
        passes++;
        elapsed = now() - start;
    } while (elapsed < target_time);

    return elapsed > 0 ? passes / elapsed : (double)passes;
}
