// Stand-in for the push server (not available): a small SignalR 2 server (long polling) for the .NET client, hub "PushHub".
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static class Push
    {
        /// <summary>The forms cookie the client reads (FormsAuthentication.FormsCookieName with the .NET default).</summary>
        const string CookieName = ".ASPXAUTH";

        class Connection
        {
            public bool Connected;
            public int Cursor;
            public DateTime Seen = DateTime.Now;
            public readonly List<JObject> Queue = new List<JObject>();
        }

        static readonly Dictionary<string, Connection> Connections = new Dictionary<string, Connection>();
        static readonly HashSet<string> Tickets = new HashSet<string>();

        /// <summary>POST userName=&password= (Mobile or login name, MD5 password): a forms cookie when they match a user, else 401.</summary>
        public static void RemoteLogin(HttpListenerContext ctx, NameValueCollection form)
        {
            JObject user;
            lock (Store.Lock)
                user = Rules.User(form["userName"], form["password"] ?? "");
            if (user == null)
            {
                Program.Log("RemoteLogin " + form["userName"] + " -> 401");
                Program.Reply(ctx, 401, "text/plain", "unauthorized");
                return;
            }
            // The ticket is a bare random GUID kept only in this process's memory and never
            // expires, whereas a real forms cookie carries an encrypted FormsAuthenticationTicket
            // with a timeout.
            string ticket = Guid.NewGuid().ToString("N");
            lock (Tickets)
                Tickets.Add(ticket);
            ctx.Response.AppendCookie(new Cookie(CookieName, ticket, "/") { HttpOnly = true });
            Program.Log("RemoteLogin " + form["userName"] + " -> cookie");
            Program.Reply(ctx, 200, "text/plain", "ok");
        }

        /// <summary>/signalr/{negotiate|connect|reconnect|poll|start|send|abort|ping}; only long polling is offered.</summary>
        public static void Handle(HttpListenerContext ctx, string action, string body)
        {
            var q = ctx.Request.QueryString;
            var cookie = ctx.Request.Cookies[CookieName];
            bool known;
            lock (Tickets)
                known = cookie != null && Tickets.Contains(cookie.Value);
            if (!known)
            {
                Program.Reply(ctx, 401, "text/plain", "unauthorized");
                return;
            }
            Connection conn;
            lock (Connections)
                Connections.TryGetValue(q["connectionToken"] ?? "", out conn);
            JToken answer;
            switch (action.ToLowerInvariant())
            {
                case "negotiate":
                    // The connection token is the connection id itself, while the SignalR 2 server
                    // sends a protected token that ties the id to the user.
                    string id = Guid.NewGuid().ToString();
                    lock (Connections)
                        Connections[id] = new Connection();
                    Program.Log("push connection " + id);
                    answer = new JObject
                    {
                        ["Url"] = "/signalr", ["ConnectionToken"] = id, ["ConnectionId"] = id, ["KeepAliveTimeout"] = 20.0, ["DisconnectTimeout"] = 30.0,
                        ["ConnectionTimeout"] = 110.0, ["TryWebSockets"] = false, ["ProtocolVersion"] = q["clientProtocol"] ?? "1.5",
                        ["TransportConnectTimeout"] = 5.0, ["LongPollDelay"] = 0.0
                    };
                    break;
                case "connect":
                case "reconnect":
                case "poll":
                    // Only longPolling is accepted here; the SignalR 2 server also serves
                    // webSockets, serverSentEvents and foreverFrame.
                    if (q["transport"] != "longPolling" || conn == null)
                    {
                        Program.Reply(ctx, 400, "text/plain", "long polling only");
                        return;
                    }
                    answer = Poll(conn, action != "poll");
                    break;
                case "start":
                    answer = new JObject { ["Response"] = "started" };
                    break;
                case "send":
                    // A hub method call {"H":hub,"M":method,"A":[...],"I":id}: the hub has no methods of its own, the call is answered with its id.
                    var call = JObject.Parse(HttpUtility.ParseQueryString(body)["data"]);
                    Program.Log("hub call " + call["H"] + "." + call["M"] + call["A"].ToString(Newtonsoft.Json.Formatting.None));
                    answer = new JObject { ["I"] = call["I"] };
                    break;
                case "abort":
                    Program.Log("push connection " + q["connectionToken"] + " closed");
                    lock (Connections)
                        Connections.Remove(q["connectionToken"] ?? "");
                    if (conn != null)
                        lock (conn)
                            Monitor.PulseAll(conn); // ends the pending poll, which the client's Stop waits for
                    answer = new JObject();
                    break;
                case "ping":
                    answer = new JObject { ["Response"] = "pong" };
                    break;
                default:
                    Program.Reply(ctx, 404, "text/plain", "not found");
                    return;
            }
            Program.Reply(ctx, 200, "application/json", answer.ToString(Newtonsoft.Json.Formatting.None));
        }

        /// <summary>Waits up to 30 s for messages; connect answers at once with S=1 (transport initialized).</summary>
        static JObject Poll(Connection conn, bool connect)
        {
            JObject answer;
            lock (conn)
            {
                // A poll is held for at most 30 s, not for the 110 s ConnectionTimeout that
                // negotiate announces and the SignalR 2 server uses. The messageId the client
                // sends back is ignored, and the queue is cleared once answered, so messages in a
                // lost reply are not sent again.
                if (!connect && conn.Queue.Count == 0)
                    Monitor.Wait(conn, 30000);
                conn.Connected = true;
                conn.Seen = DateTime.Now;
                answer = new JObject { ["C"] = (++conn.Cursor).ToString(), ["M"] = new JArray(conn.Queue) };
                conn.Queue.Clear();
            }
            if (connect)
                answer["S"] = 1;
            return answer;
        }

        /// <summary>Pushes hub "PushHub" client method ReceiveMsg(name, type, text) to every connected client; returns how many.</summary>
        public static int Send(string name, string type, string text)
        {
            var message = new JObject { ["H"] = "PushHub", ["M"] = "ReceiveMsg", ["A"] = new JArray(name, type, text) };
            lock (Connections)
            {
                foreach (var gone in Connections.Where(x => x.Value.Seen < DateTime.Now.AddMinutes(-2)).Select(x => x.Key).ToList())
                    Connections.Remove(gone);
                var live = Connections.Values.Where(x => x.Connected).ToList();
                foreach (var conn in live)
                    lock (conn)
                    {
                        conn.Queue.Add(message);
                        Monitor.PulseAll(conn);
                    }
                Program.Log("pushed ReceiveMsg(" + name + ", " + type + ", " + text + ") to " + live.Count + " connection(s)");
                return live.Count;
            }
        }
    }
}
