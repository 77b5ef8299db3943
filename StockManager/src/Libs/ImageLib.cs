/*
 * Provides static helpers that resize an image to a target width or rotate it by an angle in
 * degrees, each drawing onto a new Bitmap through a Graphics canvas. ResizeImage takes ownership
 * of its input: when it builds a new image it disposes the original, so callers should use only
 * the returned image afterwards. RotateImage leaves its input untouched and returns a canvas sized
 * to the rotated bounding box.
 */
using System;
using System.Drawing;

namespace Libs
{
    public class ImageLib
    {
        public static Image ResizeImage(Image image, int width)
        {
            if (image == null)
                throw new ArgumentNullException("image");
            // When the width already matches, no work is done and the caller's own instance comes
            // back undisposed.
            if (!image.Width.Equals(width))
            {
                // Height scales by the same factor so the aspect ratio holds, e.g. 800x600 to
                // width 400 gives scale 0.5 and height 300.
                float scale = (float)width / (float)image.Width;
                int height = Convert.ToInt32(image.Height * scale);
                Image resizedImage = new Bitmap(width, height);
                Graphics canvas = Graphics.FromImage(resizedImage);
                canvas.DrawImage(image, 0, 0, width, height);
                // The source is disposed here, so callers must not touch the image they passed in
                // once a resized one is returned.
                image.Dispose();
                return resizedImage;
            }
            return image;
        }

        public static Bitmap RotateImage(Image image, double angle)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            double oldWidth = (double)image.Width;
            double oldHeight = (double)image.Height;

            // Degrees become radians, and negative angles gain full turns until they reach zero or
            // above, so -90 becomes 3π/2.
            double theta = angle * System.Math.PI / 180;

            double locked_theta = theta;

            while (locked_theta < 0)
            {
                locked_theta += 2 * System.Math.PI;
            }

            double newWidthf = 0, newHeightf = 0;

            // The canvas is the rotated rectangle's bounding box, e.g. 100x50 at 30 degrees gives
            // 0.866*100+0.5*50 = 111.6 wide and 0.866*50+0.5*100 = 93.3 high.
            if ((locked_theta >= 0 && locked_theta < System.Math.PI / 2) || (locked_theta >= System.Math.PI && locked_theta < System.Math.PI * 3 / 2))
            {
                newWidthf = System.Math.Abs(System.Math.Cos(locked_theta)) * oldWidth
                    + System.Math.Abs(System.Math.Sin(locked_theta)) * oldHeight;
                newHeightf = System.Math.Abs(System.Math.Cos(locked_theta)) * oldHeight
                    + System.Math.Abs(System.Math.Sin(locked_theta)) * oldWidth;
            }
            else
            {
                newWidthf = System.Math.Abs(System.Math.Sin(locked_theta)) * oldHeight
                + System.Math.Abs(System.Math.Cos(locked_theta)) * oldWidth;
                newHeightf = System.Math.Abs(System.Math.Sin(locked_theta)) * oldWidth
                    + System.Math.Abs(System.Math.Cos(locked_theta)) * oldHeight;
            }

            // Rounding up keeps the rotated corners inside the canvas, so the example becomes
            // 112x94.
            int newWidth = (int)System.Math.Ceiling(newWidthf);
            int newHeight = (int)System.Math.Ceiling(newHeightf);

            Bitmap rotatedBmp = new Bitmap(newWidth, newHeight);

            using (Graphics g = Graphics.FromImage(rotatedBmp))
            {
                // DrawImage maps the source's upper-left, upper-right and lower-left corners to
                // these three points, one set per quadrant. At 30 degrees on 100x50 that gives
                // (25,0), (112,50) and (0,43), a clockwise turn on screen.
                Point[] points;
                if (locked_theta >= 0 && locked_theta < System.Math.PI / 2)
                {
                    points = new Point[] {
                        new Point((int) (System.Math.Abs(System.Math.Sin(locked_theta)) * oldHeight), 0),
                        new Point(newWidth, (int) (System.Math.Abs(System.Math.Sin(locked_theta)) * oldWidth)),
                        new Point(0,  (int) (System.Math.Abs(System.Math.Cos(locked_theta)) * oldHeight))};
                }
                else if (locked_theta >= System.Math.PI / 2 && locked_theta < System.Math.PI)
                {
                    points = new Point[] {
                        new Point(newWidth , (int) (System.Math.Abs(System.Math.Cos(locked_theta)) * oldHeight)),
                        new Point((int) (System.Math.Abs(System.Math.Sin(locked_theta)) * oldHeight), newHeight),
                        new Point((int) (System.Math.Abs(System.Math.Cos(locked_theta)) * oldWidth),0 ) };
                }
                else if (locked_theta >= System.Math.PI && locked_theta < System.Math.PI * 3 / 2)
                {
                    points = new Point[] {
                        new Point( (int) (System.Math.Abs(System.Math.Cos(locked_theta)) * oldWidth), newHeight),
                        new Point(0, (int) (System.Math.Abs(System.Math.Cos(locked_theta)) * oldHeight)),
                        new Point(newWidth, (int) (System.Math.Abs(System.Math.Sin(locked_theta)) * oldWidth) ) };
                }
                else
                {
                    points = new Point[] {
                        new Point( 0, (int) (System.Math.Abs(System.Math.Sin(locked_theta)) * oldWidth)),
                    new Point((int) (System.Math.Abs(System.Math.Cos(locked_theta)) * oldWidth), 0),
                    new Point((int) (System.Math.Abs(System.Math.Sin(locked_theta)) * oldHeight), newHeight )};
                }

                g.DrawImage(image, points);
            }

            return rotatedBmp;
        }
    }
}
