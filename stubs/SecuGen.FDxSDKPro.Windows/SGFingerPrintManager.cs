// STAND-IN: replaces the fingerprint scanner SDK (SecuGen.FDxSDKPro.Windows), which no registry
// serves and which drives a scanner these machines lack. Written from the program's callers only.
// One device exists while the scanner folder exists (FINGER_SCANNER_DIR, or "scanner" beside the
// program); a finger is on the sensor while that folder holds finger.png. Templates are a coarse
// map of where the print lies and which way its ridges run, so that one print matches itself and
// clearly different prints do not.
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SecuGen.FDxSDKPro.Windows
{
    public enum SGFPMDeviceName
    {
        DEV_AUTO = 0xFF,
        DEV_FOLDER = 1
    }

    public enum SGFPMPortAddr
    {
        AUTO_DETECT = 0xFF
    }

    public enum SGFPMError
    {
        ERROR_NONE = 0
    }

    public enum SGFPMSecurityLevel
    {
        LOW = 1,
        NORMAL = 2
    }

    public enum SGFPMFingerPosition
    {
        FINGER_UNKNOWN = 0
    }

    public class SGFPMDeviceList
    {
        public SGFPMDeviceName DevName;
        public int DevID;
    }

    public class SGFPMDeviceInfoParam
    {
        public int ImageWidth;
        public int ImageHeight;
        public byte[] DeviceSN;
    }

    public class SGFPMFingerInfo
    {
        public SGFPMFingerPosition FingerNumber;
        public int ViewNumber;
    }

    public class SGFingerPrintManager
    {
        private const int ERROR_INVALID_PARAM = 3;
        private const int ERROR_DEVICE_NOT_FOUND = 6;
        private const int ERROR_NO_FINGER = 57;
        private const int WM_AUTOONLIVE_FP = 0x8100;

        private const int Width = 260;
        private const int Height = 300;
        // The template is one cell per Block x Block square of the image.
        private const int Block = 13;
        private const int Columns = Width / Block;
        private const int Rows = Height / Block;
        private const int TemplateSize = Columns * Rows;
        // Cell values: 0 no print, 1 to 8 the ridge direction in steps of 22.5 degrees, 9 print
        // with no clear direction.
        private const byte NoPrint = 0;
        private const byte NoDirection = 9;

        private bool opened;
        private bool fingerOn;
        private int targetHandle;
        private Timer poll;

        public int NumberOfDevice { get; private set; }

        private static string ScannerFolder()
        {
            string dir = Environment.GetEnvironmentVariable("FINGER_SCANNER_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scanner");
            }
            return dir;
        }

        private static string FingerFile()
        {
            return Path.Combine(ScannerFolder(), "finger.png");
        }

        public int EnumerateDevice()
        {
            NumberOfDevice = Directory.Exists(ScannerFolder()) ? 1 : 0;
            return 0;
        }

        public int GetEnumDeviceInfo(int index, SGFPMDeviceList device)
        {
            if (index < 0 || index >= NumberOfDevice || device == null) return ERROR_INVALID_PARAM;
            device.DevName = SGFPMDeviceName.DEV_FOLDER;
            device.DevID = index;
            return 0;
        }

        public int Init(SGFPMDeviceName devName)
        {
            return 0;
        }

        public int OpenDevice(int devId)
        {
            opened = Directory.Exists(ScannerFolder());
            return opened ? 0 : ERROR_DEVICE_NOT_FOUND;
        }

        public int CloseDevice()
        {
            EnableAutoOnEvent(false, 0);
            opened = false;
            return 0;
        }

        public int GetDeviceInfo(SGFPMDeviceInfoParam info)
        {
            if (!opened) return ERROR_DEVICE_NOT_FOUND;
            info.ImageWidth = Width;
            info.ImageHeight = Height;
            info.DeviceSN = new byte[16];
            byte[] serial = System.Text.Encoding.ASCII.GetBytes("FOLDER-0001");
            Array.Copy(serial, info.DeviceSN, serial.Length);
            return 0;
        }

        /// <summary>
        /// Fills the buffer with finger.png, scaled to 260 x 300, one grey byte a pixel.
        /// </summary>
        public int GetImage(byte[] buffer)
        {
            if (!opened) return ERROR_DEVICE_NOT_FOUND;
            if (buffer == null || buffer.Length < Width * Height) return ERROR_INVALID_PARAM;
            byte[] file;
            try
            {
                file = File.ReadAllBytes(FingerFile());
            }
            catch (IOException)
            {
                return ERROR_NO_FINGER;
            }
            using (Bitmap source = new Bitmap(new MemoryStream(file)))
            using (Bitmap image = new Bitmap(source, Width, Height))
            {
                for (int y = 0; y < Height; y++)
                {
                    for (int x = 0; x < Width; x++)
                    {
                        Color c = image.GetPixel(x, y);
                        buffer[y * Width + x] = (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);
                    }
                }
            }
            return 0;
        }

        private static bool Covered(byte[] image, int column, int row)
        {
            for (int y = row * Block; y < (row + 1) * Block; y++)
            {
                for (int x = column * Block; x < (column + 1) * Block; x++)
                {
                    if (image[y * Width + x] < 128) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The share, 0 to 100, of the image's cells that hold some of the print.
        /// </summary>
        public int GetImageQuality(int width, int height, byte[] image, ref int quality)
        {
            if (width != Width || height != Height || image == null || image.Length < Width * Height) return ERROR_INVALID_PARAM;
            int covered = 0;
            for (int row = 0; row < Rows; row++)
            {
                for (int column = 0; column < Columns; column++)
                {
                    if (Covered(image, column, row)) covered++;
                }
            }
            quality = covered * 100 / TemplateSize;
            return 0;
        }

        public int GetMaxTemplateSize(ref int size)
        {
            size = TemplateSize;
            return 0;
        }

        /// <summary>
        /// One cell per block: no print, or the ridge direction from the block's gradients.
        /// </summary>
        public int CreateTemplate(SGFPMFingerInfo info, byte[] image, byte[] template)
        {
            if (image == null || image.Length < Width * Height || template == null || template.Length < TemplateSize) return ERROR_INVALID_PARAM;
            for (int row = 0; row < Rows; row++)
            {
                for (int column = 0; column < Columns; column++)
                {
                    double gxx = 0, gxy = 0, energy = 0;
                    for (int y = Math.Max(row * Block, 1); y < Math.Min((row + 1) * Block, Height - 1); y++)
                    {
                        for (int x = Math.Max(column * Block, 1); x < Math.Min((column + 1) * Block, Width - 1); x++)
                        {
                            double gx = image[y * Width + x + 1] - image[y * Width + x - 1];
                            double gy = image[(y + 1) * Width + x] - image[(y - 1) * Width + x];
                            gxx += gx * gx - gy * gy;
                            gxy += 2 * gx * gy;
                            energy += gx * gx + gy * gy;
                        }
                    }
                    byte cell = NoPrint;
                    if (Covered(image, column, row))
                    {
                        cell = NoDirection;
                        // The direction is trusted only where the gradients mostly agree.
                        if (energy > 0 && Math.Sqrt(gxx * gxx + gxy * gxy) > 0.3 * energy)
                        {
                            double angle = Math.Atan2(gxy, gxx) + Math.PI;
                            cell = (byte)(1 + (int)Math.Round(angle / (2 * Math.PI) * 8) % 8);
                        }
                    }
                    template[row * Columns + column] = cell;
                }
            }
            return 0;
        }

        /// <summary>
        /// Matches when enough of the cells that either template covers agree in both: print in
        /// both, with the same ridge direction give or take one step.
        /// </summary>
        public int MatchTemplate(byte[] template1, byte[] template2, SGFPMSecurityLevel level, ref bool matched)
        {
            matched = false;
            if (template1 == null || template2 == null || template1.Length < TemplateSize || template2.Length < TemplateSize) return ERROR_INVALID_PARAM;
            int used = 0, agree = 0;
            for (int i = 0; i < TemplateSize; i++)
            {
                byte a = template1[i], b = template2[i];
                if (a > NoDirection || b > NoDirection) return ERROR_INVALID_PARAM;
                if (a == NoPrint && b == NoPrint) continue;
                used++;
                if (a == NoPrint || b == NoPrint) continue;
                int step = Math.Abs(a - b);
                if (a == NoDirection || b == NoDirection || step <= 1 || step == 7) agree++;
            }
            int needed = level == SGFPMSecurityLevel.LOW ? 60 : 80;
            matched = used > 0 && agree * 100 >= needed * used;
            return 0;
        }

        /// <summary>
        /// With a window handle, polls the scanner folder and sends that window message 0x8100
        /// with WParam 1 when a finger is placed and 0 when it is lifted. False or handle 0 stop it.
        /// </summary>
        public int EnableAutoOnEvent(bool enable, int hwnd)
        {
            if (poll == null)
            {
                poll = new Timer();
                poll.Interval = 200;
                poll.Tick += new EventHandler(poll_Tick);
            }
            targetHandle = enable ? hwnd : 0;
            bool start = targetHandle != 0 && opened;
            // A finger already resting on the sensor when polling starts is not a new placing.
            if (start && !poll.Enabled) fingerOn = File.Exists(FingerFile());
            poll.Enabled = start;
            return targetHandle != 0 && !opened ? ERROR_DEVICE_NOT_FOUND : 0;
        }

        private void poll_Tick(object sender, EventArgs e)
        {
            bool on = File.Exists(FingerFile());
            if (on == fingerOn) return;
            // The state is taken before the window runs, since it may open dialogs that poll again.
            fingerOn = on;
            Control target = Control.FromHandle(new IntPtr(targetHandle));
            if (target == null) return;
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            Message message = Message.Create(target.Handle, WM_AUTOONLIVE_FP, new IntPtr(on ? 1 : 0), IntPtr.Zero);
            wndProc.Invoke(target, new object[] { message });
        }
    }
}
