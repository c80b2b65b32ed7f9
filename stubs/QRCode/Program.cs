// Stand-in for the QR code program that the e-invoice form starts (AppSettings "QRCodeExe"), used
// for development and tests. It takes the form's six arguments and writes the QR image of the
// signed QR payload; QRCoder does the drawing.
using System;
using System.IO;
using QRCoder;

namespace QRCode
{
    public static class Program
    {
        /// <summary>
        /// Arguments: reference id, table name, acknowledgement number, IRN, signed QR payload, company database.
        /// Writes QRCodes/&lt;database&gt;/&lt;table&gt;_&lt;reference id&gt;.png beside this program.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length != 6 || args[4].Length == 0)
            {
                Console.Error.WriteLine("usage: QRCode.exe referenceId tableName ackNo irn signedQRCode companyDatabase");
                return 2;
            }
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QRCodes", args[5]);
            Directory.CreateDirectory(folder);
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(args[4], QRCodeGenerator.ECCLevel.M))
            {
                string file = Path.Combine(folder, args[1] + "_" + args[0] + ".png");
                File.WriteAllBytes(file, new PngByteQRCode(data).GetGraphic(4));
                Console.WriteLine("QR code of IRN " + args[3] + " (ack " + args[2] + ") written to " + file);
            }
            return 0;
        }
    }
}
