/*
 * Reads a source image, rotates or flips it, adjusts brightness, contrast, saturation and gamma in
 * one drawing pass, and writes the result to a target file, all driven by seven command-line
 * arguments. Main builds a brightness/contrast matrix and a saturation matrix, merges them with
 * Multiply5x5 into one GDI+ color matrix, and sets it with the gamma on an ImageAttributes. The
 * bitmap is then redrawn onto itself through those attributes and saved, with any exception
 * written to standard error.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;

namespace PhotoEditingTransformImage
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Exactly seven arguments are required; any other count prints only a usage message
            // and touches no files.
            if (args.Count() == 7)
            {
                Bitmap image = null;
                try
                {
                    var sourceFilename = args[0];
                    var targetFilename = args[1];
                    // Invariant culture makes "0.1" parse the same on every machine locale, so a
                    // comma decimal separator is not read as intended.
                    var brightness = float.Parse(args[2], CultureInfo.InvariantCulture);
                    var contrast = float.Parse(args[3], CultureInfo.InvariantCulture);
                    var saturation = float.Parse(args[4], CultureInfo.InvariantCulture);
                    var gamma = float.Parse(args[5], CultureInfo.InvariantCulture);
                    // The integer is cast straight to RotateFlipType, so 1, for example, is
                    // Rotate90FlipNone.
                    var rotateFlip = int.Parse(args[6]);

                    image = new Bitmap(sourceFilename);
                    // Rotated before any drawing: libgdiplus frees twice (or loses the flip) when a
                    // bitmap is rotated after a Graphics has drawn on it.
                    image.RotateFlip((RotateFlipType)rotateFlip);

                    var imageAttributes = new ImageAttributes();
                    imageAttributes.ClearColorMatrix();

                    var matrix1 = BrightnessContrastMatrix(brightness, contrast);
                    var matrix2 = SaturationMatrix(saturation);
                    // Multiply5x5 returns the second argument times the first, so with GDI+'s
                    // row-vector colors saturation applies first, then contrast scaling, then the
                    // brightness offset.
                    var colorMatrix = Multiply5x5(matrix1, matrix2);
                    imageAttributes.SetColorMatrix(new ColorMatrix(colorMatrix), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                    imageAttributes.SetGamma(gamma, ColorAdjustType.Bitmap);

                    var graphics = Graphics.FromImage(image);
                    var destRect = new Rectangle(0, 0, image.Width, image.Height);
                    // Source and destination are the same bitmap at the same size, so each pixel
                    // is replaced by its adjusted value.
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);

                    image.Save(targetFilename);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                // Placed after the catch so the bitmap is released on success and on failure; it
                // stays null if loading failed.
                if (image != null)
                {
                    image.Dispose();
                }
            }
            else
            {
                Console.Error.WriteLine("incorrect args: sourceFilename, targetFilename, brightness, contrast, saturation, gamma, rotateFlip");
            }
        }

        /// <summary>
        /// Contrast scales R, G and B about zero and brightness, in the translation row, is then
        /// added to each; alpha passes through. Example: contrast 1.2 and brightness 0.1 map a
        /// channel of 0.5 to 0.6 + 0.1 = 0.7.
        /// </summary>
        internal static float[][] BrightnessContrastMatrix(float brightness, float contrast)
        {
            float[][] matrix;
            matrix = new float[5][];
            matrix[0] = new float[] {contrast, 0, 0, 0, 0};
            matrix[1] = new float[] {0, contrast, 0, 0, 0};
            matrix[2] = new float[] {0, 0, contrast, 0, 0};
            matrix[3] = new float[] {0, 0, 0, 1, 0};
            matrix[4] = new float[] {brightness, brightness, brightness, 0, 1};
            return matrix;
        }

        /// <summary>
        /// Saturation 1 gives the identity; saturation 0 sets R, G and B all to 0.3086R + 0.6094G +
        /// 0.0820B, a grey, and values above 1 push colors away from that grey.
        /// </summary>
        internal static float[][] SaturationMatrix(float saturation)
        {
            float RedLuminance = 0.3086f;
            float GreenLuminance = 0.6094f;
            float BlueLuminance = 0.0820f;

            float SaturationComplement = 1.0f - saturation;
            float SaturationComplementR = SaturationComplement * RedLuminance;
            float SaturationComplementG = SaturationComplement * GreenLuminance;
            float SaturationComplementB = SaturationComplement * BlueLuminance;

            float[][] matrix;
            matrix = new float[5][];
            matrix[0] = new float[] 
            {
                SaturationComplementR + saturation,
                SaturationComplementR,
                SaturationComplementR,
                0,
                0
            };
            matrix[1] = new float[] 
            {
                SaturationComplementG,
                SaturationComplementG + saturation,
                SaturationComplementG,
                0,
                0
            }; 
            matrix[2] = new float[] 
            {
                SaturationComplementB,
                SaturationComplementB,
                SaturationComplementB + saturation,
                0,
                0
            };
            matrix[3] = new float[] { 0, 0, 0, 1, 0 };
            matrix[4] = new float[] { 0, 0, 0, 0, 1 };

            return matrix;
        }

        /// <summary>
        /// Each cell sums lhs[offset][col] times rhs[row][offset], the product rhs·lhs, so swapping
        /// the arguments changes the order the adjustments apply; new rows start at zero, so +=
        /// gathers just five terms.
        /// </summary>
        internal static float[][] Multiply5x5(float[][] lhs, float[][] rhs)
        {
            float[][] result;
            result = new float[5][];
            result[0] = new float[5];
            result[1] = new float[5];
            result[2] = new float[5];
            result[3] = new float[5];
            result[4] = new float[5];
            for (int row = 0; row < 5; row++)
            {
                for (int col = 0; col < 5; col++)
                {
                    for (int offset = 0; offset < 5; offset++)
                    {
                        result[row][col] +=
                        lhs[offset][col] * rhs[row][offset];
                    }
                }
            }
            return result;
        }
    }
}
