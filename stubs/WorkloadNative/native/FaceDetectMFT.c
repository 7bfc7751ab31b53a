/* Stand-in for the face detection transform: a YUV 4:2:0 frame counts as showing a face when at
   least one sixteenth of its chroma samples fall in the skin-tone range. The OpenCL platform and
   device it would run on are taken and not used. */
int DetectFaces(const unsigned char *frame, int width, int height, int platform_index, int device_index)
{
    int chroma = (width / 2) * (height / 2);
    const unsigned char *cb = frame + width * height;
    const unsigned char *cr = cb + chroma;
    int i, skin = 0;
    (void)platform_index;
    (void)device_index;
    for (i = 0; i < chroma; i++)
    {
        if (cb[i] >= 77 && cb[i] <= 127 && cr[i] >= 133 && cr[i] <= 173)
            skin++;
    }
    return chroma > 0 && skin * 16 >= chroma ? 1 : 0;
}
