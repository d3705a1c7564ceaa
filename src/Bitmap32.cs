/*
 * Wraps a Bitmap so its pixels can be read and written through a managed byte array instead of
 * per-pixel GDI+ calls. Lock copies the locked 32-bit ARGB pixel memory into ImageBytes, GetPixel,
 * SetPixel and DrawRect work on that copy, and UnLock writes the copy back and releases the
 * bitmap, so edits reach Bitmap only after UnLock. Contrast and Brightness lock for themselves and
 * restore the lock state they found.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing;

namespace _3DGenerator
{
    //Класс-расширение для Bitmap, предназначенный для быстрого пролистывания пикселов
    public class Bitmap32
    {
        /// <summary>
        /// Holds the LockBits result between Lock and UnLock; null while unlocked.
        /// </summary>
        private BitmapData bitmapData; //информация
        private int rowSizeBytes;      //размер одной строки в байтах
        /// <summary>
        /// Lock and UnLock return at once when this already matches, and every pixel method does
        /// nothing (or returns Color.Empty) while it is false.
        /// </summary>
        private bool isLock = false;   //заблокирован ли битмап
        private object locker;

        public Bitmap Bitmap; //передаваемый в конструктор битмап
        /// <summary>
        /// Filled by Lock with Stride * Height bytes, each pixel stored as B, G, R, A; null while
        /// unlocked.
        /// </summary>
        public byte[] ImageBytes = null; //массив с данными битмапа

        //В конструкторе получаем битмап, который будем редактировать
        public Bitmap32(Bitmap bmp)
        {

            Bitmap = bmp;
            locker = new object();
        }

        //Блокируем битмап
        public void Lock()
        {
            if (isLock) return;
            lock (locker)
            {
                //Получаем информацию о битмапе
                Rectangle bounds = new Rectangle(0, 0, Bitmap.Width, Bitmap.Height);
                // Format32bppArgb makes every pixel exactly 4 bytes whatever the source format,
                // which the x * 4 offsets in the pixel methods rely on.
                bitmapData = Bitmap.LockBits(bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                //получаем размер строки в байтах
                rowSizeBytes = bitmapData.Stride;
                //Теперь получаем размер всего массива байтов
                int byteCount = rowSizeBytes * bitmapData.Height;
                //создаём новый массив
                ImageBytes = new byte[byteCount];
                //копируем его в ImageBytes
                Marshal.Copy(bitmapData.Scan0, ImageBytes, 0, byteCount);
                isLock = true;
            }
        }

        //Разблокируем битмап
        public void UnLock()
        {
            if (!isLock) return;
            lock (locker)
            {
                // Uses the stride saved by Lock so the copy matches the buffer size exactly.
                int byteCount = bitmapData.Stride * bitmapData.Height;
                //копируем данные из памяти в битмап
                Marshal.Copy(ImageBytes, 0, bitmapData.Scan0, byteCount);
                //Выполняем разблокировку
                Bitmap.UnlockBits(bitmapData);
                // Dropping the buffer and data means the next Lock copies fresh pixels from the
                // bitmap.
                ImageBytes = null;
                bitmapData = null;
                isLock = false;
            }
        }

        //Получить пиксел, из битмапа
        public Color GetPixel(int x, int y)
        {
            // x and y must lie inside the bitmap, as no bounds are checked; for example x = 3, y =
            // 2 with a stride of 1280 (320 pixels wide) gives offset 2560 + 12 = 2572.
            if (!isLock) return Color.Empty;
            //получаем смещение
            int p = (y * bitmapData.Stride) + (x * 4);
            //получаем Alpha, R, G, B
            byte b = ImageBytes[p++];
            byte g = ImageBytes[p++];
            byte r = ImageBytes[p++];
            byte a = ImageBytes[p];
            return Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Returns the largest of R, G and B as a truncated percent: a maximum of 204 gives 20400 /
        /// 255 = 80; an unlocked bitmap yields Color.Empty and so 0.
        /// </summary>
        public int GetBrightness(int x, int y)
        {
            Color clr = GetPixel(x, y);
            int max = Math.Max(Math.Max(clr.R, clr.G), clr.B);
            return ((max * 100) / 255);
        }

        //Установить пиксел
        public void SetPixel(int x, int y, Color pixel)
        {
            if (!isLock) return;
            //получаем смещение
            int p = (y * bitmapData.Stride) + (x * 4);
            // Bytes go in the same B, G, R, A order GetPixel reads them.
            ImageBytes[p++] = pixel.B;
            ImageBytes[p++] = pixel.G;
            ImageBytes[p++] = pixel.R;
            ImageBytes[p] = pixel.A;
        }

        //Рисуем прямоугольник
        public void DrawRect(int x, int y, int w, int h, Color cl)
        {
            // (x, y) is the top-left corner, and the whole rectangle must fit inside the bitmap.
            if (!isLock) return;
            for (int i = 0; i < w; i++)
                for (int j = 0; j < h; j++)
                    SetPixel(x + i, y + j, cl);
        }

        /// <summary>
        /// Stretches each channel away from origin by value and clamps to 0..255: with origin 128
        /// and value 1.5, 200 becomes 236 and 20 becomes -34, clamped to 0. Pixels are written back
        /// fully opaque.
        /// </summary>
        public void Contrast(float value, int origin)
        {
            // Remembering the prior state lets a caller that already locked keep editing the same
            // buffer afterwards.
            bool previousLockState = isLock;
            Lock();
            for (int i = 0; i < Bitmap.Width; i++)
            {
                for (int j = 0; j < Bitmap.Height; j++)
                {
                    Color clr = GetPixel(i, j);
                    int R = (int)(origin + (clr.R - origin) * value);
                    if (R < 0) R = 0;
                    if (R > 255) R = 255;
                    int G = (int)(origin + (clr.G - origin) * value);
                    if (G < 0) G = 0;
                    if (G > 255) G = 255;
                    int B = (int)(origin + (clr.B - origin) * value);
                    if (B < 0) B = 0;
                    if (B > 255) B = 255;
                    SetPixel(i, j, Color.FromArgb(R, G, B));
                }
            }
            if (!previousLockState)
                UnLock();
        }

        //Изменение яркости битмапа
        public void Brightness(float value)
        {
            bool isPreviousLocked = this.isLock;
            Lock();
            // A negative value scales channels toward black (200 with -0.5 gives 100); otherwise
            // each moves that fraction of the way toward 255 (100 with 0.5 gives 177.5, stored as
            // 177). Alpha becomes 255 either way.
            if (value < 0)
            {
                for (int i = 0; i < Bitmap.Width; i++)
                {
                    for (int j = 0; j < Bitmap.Height; j++)
                    {
                        //получаем пиксел
                        Color s = GetPixel(i, j);
                        //устанавливаем его
                        s = Color.FromArgb(
                            (byte)(s.R + (s.R) * value),
                            (byte)(s.G + (s.G) * value),
                            (byte)(s.B + (s.B) * value));
                        SetPixel(i, j, s);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Bitmap.Width; i++)
                {
                    for (int j = 0; j < Bitmap.Height; j++)
                    {
                        //получаем пиксел
                        Color s = GetPixel(i, j);
                        //устанавливаем его
                        s = Color.FromArgb(
                            (byte)(s.R + (255 - s.R) * value),
                            (byte)(s.G + (255 - s.G) * value),
                            (byte)(s.B + (255 - s.B) * value));
                        SetPixel(i, j, s);
                    }
                }
            }
            if (!isPreviousLocked)
                UnLock();
        }
    }
}
