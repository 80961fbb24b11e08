// Stands in for Mono's xsp4: one HTTP request of an HttpListener, as System.Web reads it.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace BraleZo.Xsp4
{
    public class Requete : SimpleWorkerRequest
    {
        private readonly HttpListenerContext contexte;
        private byte[] corps;
        private bool fini;

        /// <summary>
        /// The path and query go to SimpleWorkerRequest, but its writer is TextWriter.Null:
        /// SimpleWorkerRequest writes the response to the writer it is given, while every Send
        /// method here writes to the HttpListener response instead.
        /// </summary>
        public Requete(HttpListenerContext contexte)
            : base(contexte.Request.Url.AbsolutePath.TrimStart('/'), contexte.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            this.contexte = contexte;
        }

        private byte[] Corps()
        {
            if (corps == null)
            {
                var m = new MemoryStream();
                contexte.Request.InputStream.CopyTo(m);
                corps = m.ToArray();
            }
            return corps;
        }

        public override string GetHttpVerbName() { return contexte.Request.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + contexte.Request.ProtocolVersion; }
        public override string GetRawUrl() { return contexte.Request.RawUrl; }
        public override string GetUriPath() { return contexte.Request.Url.AbsolutePath; }
        public override string GetQueryString() { return contexte.Request.Url.Query.TrimStart('?'); }
        public override string GetRemoteAddress() { return contexte.Request.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return contexte.Request.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return contexte.Request.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return contexte.Request.LocalEndPoint.Port; }

        public override string GetKnownRequestHeader(int index)
        {
            return contexte.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name)
        {
            return contexte.Request.Headers[name];
        }

        public override string[][] GetUnknownRequestHeaders()
        {
            var entetes = contexte.Request.Headers;
            var liste = new System.Collections.Generic.List<string[]>();
            foreach (string nom in entetes.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(nom) < 0)
                    liste.Add(new[] { nom, entetes[nom] });
            }
            return liste.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return Corps(); }
        public override int GetPreloadedEntityBodyLength() { return Corps().Length; }
        public override int GetTotalEntityBodyLength() { return Corps().Length; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            contexte.Response.StatusCode = statusCode;
            contexte.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase))
                return;
            if (string.Equals(name, "Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                return;
            contexte.Response.Headers[name] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0)
                contexte.Response.OutputStream.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                f.Seek(offset, SeekOrigin.Begin);
                var tampon = new byte[length];
                int lu = f.Read(tampon, 0, tampon.Length);
                SendResponseFromMemory(tampon, lu);
            }
        }

        public override void FlushResponse(bool finalFlush) { }

        public override void EndOfRequest()
        {
            if (fini) return;
            fini = true;
            contexte.Response.OutputStream.Close();
        }
    }
}
