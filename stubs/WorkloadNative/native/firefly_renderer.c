/* Stand-in for the firefly renderer library: draws frames of a software scene, textured with the
   scene data it was given, until the target time has passed, and reports frames per second. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

static unsigned char *g_scene;
static int g_scene_size;
static volatile unsigned int g_frame_checksum;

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

/* scene_detail sets the frame size (64 pixels square at 1.0), scene_complexity the number of
   objects (8 at 1.0); subtest_idx shifts the objects' paths. At least one frame is drawn. */
double run_workload(int subtest_idx, double scene_complexity, double scene_detail, double target_time)
{
    int size = (int)(64 * scene_detail);
    int objects = (int)(8 * scene_complexity);
    unsigned int *frame;
    long frames = 0;
    double start, elapsed;

    if (!g_scene)
        return 0.0;
    if (size < 8)
        size = 8;
    if (objects < 1)
        objects = 1;
    frame = malloc(sizeof(unsigned int) * size * size);
    if (!frame)
        return 0.0;

    start = now();
    do
    {
        int i;
        memset(frame, 0, sizeof(unsigned int) * size * size);
        for (i = 0; i < objects; i++)
        {
            double phase = (frames + i * 37 + subtest_idx * 101) * 0.05;
            double cx = (0.5 + 0.4 * sin(phase)) * size;
            double cy = (0.5 + 0.4 * cos(phase * 1.3)) * size;
            double r = size / 6.0;
            int x, y;
            for (y = (int)fmax(0, cy - r); y < (int)fmin(size, cy + r); y++)
            {
                for (x = (int)fmax(0, cx - r); x < (int)fmin(size, cx + r); x++)
                {
                    double dx = x - cx, dy = y - cy;
                    if (dx * dx + dy * dy <= r * r)
                    {
                        unsigned int t = g_scene[(x + y * size + i) % g_scene_size];
                        frame[y * size + x] = (frame[y * size + x] >> 1) + t;
                    }
                }
            }
        }
        g_frame_checksum += frame[(frames * 7919) % (size * size)];
        frames++;
        elapsed = now() - start;
    } while (elapsed < target_time);

    free(frame);
    return elapsed > 0 ? frames / elapsed : (double)frames;
}
