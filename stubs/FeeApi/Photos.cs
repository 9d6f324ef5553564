// Stand-in for the business server's upload service (not available): the photo attachments of deposit slips, transfer
// confirmations and receivable confirmations, kept in memory by bill number and extension; written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;

namespace FeeApi
{
    static class Photos
    {
        static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>POST /Upload/UploadPhotoFile?bilNo=..&amp;Extension=..: keeps the file part of the multipart body; Data "OK" when one came.</summary>
        public static string Upload(NameValueCollection query, string contentType, byte[] body)
        {
            int at = (contentType ?? "").IndexOf("boundary=", StringComparison.Ordinal), start = -1, end = -1;
            if (at >= 0)
            {
                string boundary = "--" + contentType.Substring(at + 9).Trim('"'), text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
                int head = text.IndexOf(boundary, StringComparison.Ordinal);
                start = head < 0 ? -1 : text.IndexOf("\r\n\r\n", head, StringComparison.Ordinal);
                end = start < 0 ? -1 : text.IndexOf("\r\n" + boundary, start + 4, StringComparison.Ordinal);
            }
            if (end < 0 || string.IsNullOrEmpty(query["bilNo"]))
                return "{\"ResultCode\":\"500\",\"Data\":\"no file\",\"Message\":\"\"}";
            var file = new byte[end - start - 4];
            Array.Copy(body, start + 4, file, 0, file.Length);
            lock (Files)
                Files[query["bilNo"] + query["Extension"]] = file;
            Program.Log("photo " + query["bilNo"] + query["Extension"] + " kept, " + file.Length + " bytes");
            return "{\"ResultCode\":\"200\",\"Data\":\"OK\",\"Message\":\"\"}";
        }

        /// <summary>GET /Upload/DownloadPhotoFile?bilNo=..&amp;Extension=..: the kept file, or null.</summary>
        public static byte[] Download(NameValueCollection query)
        {
            byte[] file;
            lock (Files)
                return Files.TryGetValue(query["bilNo"] + query["Extension"], out file) ? file : null;
        }
    }
}
