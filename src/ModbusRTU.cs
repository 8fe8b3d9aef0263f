using System;
using System.IO;
using System.IO.Ports;

namespace AIAOConfig
{
    /// <summary>
    /// Modbus RTU master on a serial port (8N1) for one module address. A timeout, a bad CRC or an
    /// exception answer throws an Exception whose message the forms show. Every frame sent and
    /// received is appended to Log\yyyyMMdd.txt under the working directory, the folder 日志 opens.
    /// </summary>
    public class ModbusRTU : IDisposable
    {
        private SerialPort sp;
        private byte DZ;

        /// <summary>
        /// Opens the port COM at baud rate BTL for the module at address DZ, as typed in a form.
        /// </summary>
        public ModbusRTU(string COM, string BTL, string DZ)
        {
            int btl;
            if (COM.Trim() == "")
            {
                throw new Exception("请选择串口！");
            }
            if (!int.TryParse(BTL, out btl) || btl <= 0)
            {
                throw new Exception("波特率无效：" + BTL);
            }
            if (!byte.TryParse(DZ, out this.DZ) || this.DZ == 0 || this.DZ > 247)
            {
                throw new Exception("设备地址无效（1-247）：" + DZ);
            }
            sp = new SerialPort(COM.Trim(), btl, Parity.None, 8, StopBits.One);
            sp.ReadTimeout = 1000;
            try
            {
                sp.Open();
            }
            catch (Exception ex)
            {
                throw new Exception("串口 " + COM + " 打开失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Reads count coils (0x01), discrete inputs (0x02) or holding registers (0x03) from
        /// address start and returns the whole response frame.
        /// </summary>
        public byte[] Read(byte GNM, int start, int count)
        {
            return FaSong(new byte[] { DZ, GNM, (byte)(start >> 8), (byte)start, (byte)(count >> 8), (byte)count });
        }

        /// <summary>
        /// Writes one coil (0x05, value 0xFF00 on, 0 off) or one holding register (0x06).
        /// </summary>
        public void Write(byte GNM, int address, int value)
        {
            FaSong(new byte[] { DZ, GNM, (byte)(address >> 8), (byte)address, (byte)(value >> 8), (byte)value });
        }

        /// <summary>
        /// Writes length/2 holding registers from address start (0x10); data[offset..] holds two
        /// bytes a register, high byte first.
        /// </summary>
        public void Write(int start, byte[] data, int offset, int length)
        {
            byte[] req = new byte[7 + length];
            req[0] = DZ;
            req[1] = 0x10;
            req[2] = (byte)(start >> 8);
            req[3] = (byte)start;
            req[4] = (byte)(length / 2 >> 8);
            req[5] = (byte)(length / 2);
            req[6] = (byte)length;
            Array.Copy(data, offset, req, 7, length);
            FaSong(req);
        }

        /// <summary>
        /// Sends req with its CRC and returns the checked answer. Its length follows from the
        /// function code: exception 5 bytes, reads 5 + byte count, writes 8.
        /// </summary>
        private byte[] FaSong(byte[] req)
        {
            byte[] frame = new byte[req.Length + 2];
            req.CopyTo(frame, 0);
            ushort crc = CRC16(req, req.Length);
            frame[req.Length] = (byte)crc;
            frame[req.Length + 1] = (byte)(crc >> 8);
            sp.DiscardInBuffer();
            RiZhi("TX", frame, frame.Length);
            sp.Write(frame, 0, frame.Length);

            byte[] resp = new byte[256];
            int n = 0, len = 3;
            try
            {
                while (n < len)
                {
                    n += sp.Read(resp, n, len - n);
                    if (n >= 3)
                    {
                        len = (resp[1] & 0x80) != 0 ? 5 : resp[1] <= 0x04 ? 5 + resp[2] : 8;
                    }
                }
            }
            catch (TimeoutException)
            {
                RiZhi("RX", resp, n);
                throw new Exception("通讯超时，地址 " + DZ + " 的设备无应答！");
            }
            RiZhi("RX", resp, n);
            Array.Resize(ref resp, n);
            if (CRC16(resp, n - 2) != (resp[n - 2] | resp[n - 1] << 8))
            {
                throw new Exception("应答 CRC 校验错误！");
            }
            if ((resp[1] & 0x80) != 0)
            {
                throw new Exception("设备返回异常码 " + resp[2] + "：" + (resp[2] == 1 ? "非法功能码" : resp[2] == 2 ? "非法数据地址" : "操作失败"));
            }
            return resp;
        }

        /// <summary>
        /// Register r of the answer to a 0x03 read (resp as Read returns it), high byte first.
        /// </summary>
        public static int JiCunQi(byte[] resp, int r)
        {
            return resp[3 + 2 * r] << 8 | resp[4 + 2 * r];
        }

        /// <summary>
        /// CRC-16 (Modbus) of the first n bytes; the low byte is sent first.
        /// </summary>
        public static ushort CRC16(byte[] data, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
                }
            }
            return crc;
        }

        private static void RiZhi(string FX, byte[] data, int n)
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), "Log");
            Directory.CreateDirectory(path);
            File.AppendAllText(Path.Combine(path, DateTime.Now.ToString("yyyyMMdd") + ".txt"),
                DateTime.Now.ToString("HH:mm:ss.fff") + " " + FX + " " + BitConverter.ToString(data, 0, n).Replace("-", " ") + Environment.NewLine);
        }

        public void Dispose()
        {
            sp.Close();
        }
    }
}
