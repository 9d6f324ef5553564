// Stand-in for the business server (not available): records in memory, answers computed from them and the request.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FeeApi
{
    static class Store
    {
        static readonly Dictionary<string, List<JObject>> Db = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
        public static readonly object Lock = new object();
        static Type[] types;
        const StringComparison Ci = StringComparison.OrdinalIgnoreCase;

        /// <summary>Each data/{Controller}.json holds that controller's records; {PORT} becomes the listening port.</summary>
        public static void Load(string dir)
        {
            foreach (var file in Directory.GetFiles(dir, "*.json"))
                Db[Path.GetFileNameWithoutExtension(file)] = JArray.Parse(File.ReadAllText(file).Replace("{PORT}", Program.Port.ToString())).Cast<JObject>().ToList();
            Program.Log("records: " + string.Join(", ", Db.Select(x => x.Key + " " + x.Value.Count)));
        }

        public static List<JObject> Table(string name)
        {
            lock (Lock)
            {
                List<JObject> table;
                if (!Db.TryGetValue(name, out table))
                    Db[name] = table = new List<JObject>();
                return table;
            }
        }

        /// <summary>A copy of a controller's records as they are now.</summary>
        public static JArray Records(string name)
        {
            lock (Lock)
                return new JArray(Table(name).Select(x => x.DeepClone()));
        }

        /// <summary>The answer's Data, a copy made under the lock.</summary>
        public static JToken Answer(Call c)
        {
            lock (Lock)
                return Compute(c)?.DeepClone();
        }

        static JToken Compute(Call c)
        {
            JToken data;
            if (Rules.Try(c, out data))
                return data;
            var table = Table(c.Controller);
            var model = Model(c.Body);
            var paging = Paging(c);
            switch (c.Action.ToLowerInvariant())
            {
                case "all": return new JArray(table);
                case "allnotdeleted":
                case "baseallnotdeleted": return new JArray(table.Where(x => !Deleted(x)));
                case "alldeleted": return new JArray(table.Where(Deleted));
                case "count": return table.Count(x => !Deleted(x));
                case "getdtobyid": return table.FirstOrDefault(x => Same(Id(x), c.Query["id"]));
                case "create":
                case "update": return Save(c.Controller, model);
                case "delete":
                case "deletebyid":
                case "deletebyids":
                    Remove(c.Controller, Ids(c), c.Query["logicDelete"] != "false");
                    return null;
            }
            // Other actions: a verb at the front of the name writes the posted records, the method's return type shapes the answer.
            string verb = Regex.Match(c.Action, "^(Create|Add|Insert|Save|Update|Edit|Modify|Delete|Remove)", RegexOptions.IgnoreCase).Value.ToLowerInvariant();
            JObject saved = null;
            if (verb == "delete" || verb == "remove")
                Remove(c.Controller, Ids(c), true);
            else if (verb != "" && c.Body is JArray)
                foreach (var o in c.Body.OfType<JObject>())
                    Save(c.Controller, o);
            else if (verb != "" && model != null)
                saved = Save(c.Controller, model);
            var method = Method(c, paging != null);
            if (method != null)
                c.Defaults = Defaults(method);
            if (method == null)
                return verb != "" ? (JToken)true : paging != null ? Grid(Rows(c, null, false), paging) : c.Action.StartsWith("Get", Ci) ? new JArray(Rows(c, null, false)) : null;
            return Shape(method.ReturnType, c, paging, saved);
        }

        /// <summary>The answer for a method's return type.</summary>
        static JToken Shape(Type t, Call c, JObject paging, JObject saved)
        {
            var under = Nullable.GetUnderlyingType(t);
            if (t == typeof(void)) return null;
            if (t == typeof(bool)) return true;
            if (t == typeof(string)) return "";
            if (t == typeof(object)) return new JArray(Rows(c, null, false));
            if (under != null) t = under;
            if (t == typeof(int) || t == typeof(long)) return Rows(c, null, false).Count;
            if (t.IsPrimitive || t == typeof(decimal) || t.IsEnum) return 0;
            if (t == typeof(DateTime)) return DateTime.Now;
            if (t == typeof(Guid)) return Rows(c, null, true).Select(x => Id(x)).FirstOrDefault() ?? (under != null ? null : (JToken)Guid.Empty);
            if (t.Name == "DataSet") return new JObject { ["Table"] = new JArray(Rows(c, null, false)) };
            if (t.Name == "DataTable") return new JArray(Rows(c, null, false));
            if (t.Name.StartsWith("DataGrid")) return Grid(Rows(c, t.IsGenericType ? t.GetGenericArguments()[0] : null, false), paging);
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
                return new JObject { ["Key"] = Shape(t.GetGenericArguments()[0], c, paging, saved), ["Value"] = Shape(t.GetGenericArguments()[1], c, paging, saved) };
            var element = t.GetInterfaces().Concat(new[] { t }).Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
            if (element != null)
                return element.IsPrimitive || element == typeof(string) || element == typeof(Guid) || element == typeof(decimal) ? new JArray() : new JArray(Rows(c, element, false));
            return saved ?? Rows(c, t, true).FirstOrDefault();
        }

        /// <summary>The not deleted records matching the request's fields: from the table named after the type (or the type less "Model"),
        /// for the lookup types DicItem/TreeListModel the longest table named (less "Info") in the action before "By" (BindListVillage,
        /// GetBuildingList), else the controller's.</summary>
        static List<JObject> Rows(Call c, Type type, bool exact)
        {
            string subject = Regex.Replace(c.Action, "By[A-Z].*$", "");
            string name = type == null ? c.Controller : new[] { type.Name, Regex.Replace(type.Name, "Model$", "") }.FirstOrDefault(Db.ContainsKey)
                ?? Db.Keys.Where(k => (type.Name == "DicItem" || type.Name == "TreeListModel") && subject.IndexOf(Regex.Replace(k, "Info$", ""), Ci) >= 0).OrderByDescending(k => k.Length).FirstOrDefault() ?? c.Controller;
            var all = Table(name);
            var rows = all.Where(x => !Deleted(x)).ToList();
            foreach (var f in Filters(c))
            {
                string field = Field(all, f.Key);
                if (field != null)
                {
                    rows = rows.Where(x => Same(x[field], f.Value, !exact)).ToList();
                    continue;
                }
                // A field the records lack may join through a link table named after them, holding it and their ID (SysUserSysOrg: SysUserId -> SysOrgId).
                var link = Db.Where(d => d.Key != name && d.Key.IndexOf(Regex.Replace(name, "^Sys", ""), Ci) >= 0 && Field(d.Value, f.Key) != null && Field(d.Value, name + "Id") != null).Select(d => d.Value).FirstOrDefault();
                if (link != null)
                {
                    var ids = link.Where(x => !Deleted(x) && Same(x[Field(link, f.Key)], f.Value)).Select(x => x[Field(link, name + "Id")]).ToList();
                    rows = rows.Where(x => ids.Any(id => Same(Id(x), id))).ToList();
                }
            }
            return type == null ? rows : rows.Select(x => Fit(x, type, name)).ToList();
        }

        /// <summary>The record fitted to the type: fields the type cannot read are left out, and a collection property whose element
        /// has a table gets the records pointing back (SysNavGroup.SysNavBars by SysNavGroupId).</summary>
        static JObject Fit(JObject row, Type type, string name)
        {
            row = (JObject)row.DeepClone();
            foreach (var p in type.GetProperties().Where(p => p.CanWrite && !p.IsDefined(typeof(JsonIgnoreAttribute), true)))
            {
                var value = row.GetValue(p.Name, Ci);
                if (value != null)
                    try
                    {
                        value.ToObject(p.PropertyType);
                    }
                    catch (Exception)
                    {
                        value.Parent.Remove();
                    }
                else if (p.PropertyType.IsGenericType && typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                {
                    var table = Table(p.PropertyType.GetGenericArguments()[0].Name);
                    string back = Field(table, name + "Id");
                    if (back != null)
                        row[p.Name] = new JArray(table.Where(x => !Deleted(x) && Same(x[back], Id(row))));
                }
            }
            return row;
        }

        /// <summary>The records' field named so, or for an ID one ending so (navBarId -> SysNavBarId).</summary>
        static string Field(List<JObject> rows, string key)
        {
            var names = rows.SelectMany(x => x.Properties().Select(p => p.Name)).Distinct().ToList();
            return names.FirstOrDefault(n => n.Equals(key, Ci)) ?? (key.Length > 3 && key.EndsWith("Id", Ci) ? names.FirstOrDefault(n => n.EndsWith(key, Ci)) : null);
        }

        /// <summary>Query string values and the simple properties of the posted model, without empty, default and date values.</summary>
        static IEnumerable<KeyValuePair<string, JToken>> Filters(Call c)
        {
            var list = c.Query.AllKeys.Where(k => k != null).Select(k => new KeyValuePair<string, JToken>(k, c.Query[k])).ToList();
            var model = Model(c.Body);
            if (model != null)
                list.AddRange(model.Properties().Where(p => p.Value is JValue).Select(p => new KeyValuePair<string, JToken>(p.Name, p.Value)));
            DateTime date;
            return list.Where(f => !c.Defaults.Contains(f.Key + "=" + f.Value) && f.Value.Type != JTokenType.Null && f.Value.Type != JTokenType.Date && !Regex.IsMatch(f.Value.ToString(), "^(|0|false|null|00000000-0000-0000-0000-000000000000)$", RegexOptions.IgnoreCase)
                && !(DateTime.TryParse(f.Value.ToString(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date) && date.Year == 1));
        }

        /// <summary>"Name=value" of the properties of a new instance of each class parameter of the method: values the caller did not set.</summary>
        static HashSet<string> Defaults(MethodInfo method)
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var type in method.GetParameters().Select(p => p.ParameterType).Where(t => t.IsClass && t.GetConstructor(Type.EmptyTypes) != null))
                try
                {
                    foreach (var p in JObject.FromObject(Activator.CreateInstance(type)).Properties())
                        set.Add(p.Name + "=" + p.Value);
                }
                catch (Exception) { }
            return set;
        }

        /// <summary>The posted model: the "model" property, else the body itself, else its first object property that is not paging.</summary>
        static JObject Model(JToken body)
        {
            var o = body as JObject;
            if (o == null)
                return null;
            var named = o.GetValue("model", Ci) as JObject;
            if (named != null)
                return named;
            if (o.Properties().Any(p => p.Value is JValue && p.Value.Type != JTokenType.Null) && !IsPaging(o))
                return o;
            return o.Properties().Select(p => p.Value).OfType<JObject>().FirstOrDefault(x => !IsPaging(x));
        }

        static bool IsPaging(JObject o)
        {
            return o.GetValue("page", Ci) != null && o.GetValue("rows", Ci) != null;
        }

        public static JObject Paging(Call c)
        {
            var o = c.Body as JObject;
            if (o == null)
                return null;
            return IsPaging(o) ? o : o.Properties().Select(p => p.Value).OfType<JObject>().FirstOrDefault(IsPaging);
        }

        /// <summary>{"rows":[...],"total":n}: page is 1-based, rows per page (0 = all), optional sort and order.</summary>
        public static JObject Grid(List<JObject> rows, JObject paging)
        {
            int page = paging == null ? 1 : Math.Max(1, (int?)paging.GetValue("page", Ci) ?? 1);
            int size = paging == null ? 0 : (int?)paging.GetValue("rows", Ci) ?? 0;
            string sort = paging == null ? null : (string)paging.GetValue("sort", Ci);
            IEnumerable<JObject> sorted = rows;
            if (!string.IsNullOrEmpty(sort))
            {
                sorted = rows.OrderBy(x => x.GetValue(sort, Ci) is JValue v ? v.Value as IComparable : null);
                if ("desc".Equals((string)paging.GetValue("order", Ci), Ci))
                    sorted = sorted.Reverse();
            }
            if (size > 0)
                sorted = sorted.Skip((page - 1) * size).Take(size);
            return new JObject { ["rows"] = new JArray(sorted), ["total"] = rows.Count };
        }

        static bool Same(JToken value, JToken wanted, bool contains = false)
        {
            if (value == null || value.Type == JTokenType.Null || wanted == null)
                return false;
            string a = value.ToString(), b = wanted.ToString();
            Guid g;
            return contains && value.Type == JTokenType.String && !Guid.TryParse(b, out g) ? a.IndexOf(b, Ci) >= 0 : a.Equals(b, Ci);
        }

        /// <summary>The record's ID (ID or Id).</summary>
        public static JToken Id(JObject row)
        {
            return row.GetValue("ID", Ci);
        }

        public static bool Deleted(JObject row)
        {
            return Regex.IsMatch((row["IsDeleted"] ?? row["GcFlag"] ?? "").ToString(), "^(true|1)$", RegexOptions.IgnoreCase);
        }

        /// <summary>Adds the record (new ID when it has none) or merges it into the stored one with its ID.</summary>
        public static JObject Save(string name, JObject o)
        {
            if (o == null)
                return null;
            var table = Table(name);
            var row = table.FirstOrDefault(x => Same(Id(x), Id(o)) && !Same(Id(o), Guid.Empty));
            if (row != null)
                row.Merge(o, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            else
            {
                row = (JObject)o.DeepClone();
                if (Id(row) == null || Same(Id(row), Guid.Empty) || Id(row).Type == JTokenType.Null)
                    row[row.Property("ID", Ci)?.Name ?? "ID"] = Guid.NewGuid();
                if (row["CreatedTime"] == null || row["CreatedTime"].Type == JTokenType.Null)
                    row["CreatedTime"] = DateTime.Now;
                table.Add(row);
            }
            Program.Log("saved " + name + " " + Id(row));
            return row;
        }

        /// <summary>Logical delete sets IsDeleted/GcFlag where the record has it; otherwise, or with logicDelete=false, the record goes.</summary>
        static void Remove(string name, List<string> ids, bool logical)
        {
            var table = Table(name);
            foreach (var row in table.Where(x => ids.Any(id => Same(Id(x), id))).ToList())
            {
                if (logical && row["IsDeleted"] != null)
                    row["IsDeleted"] = row["IsDeleted"].Type == JTokenType.Integer ? (JToken)1 : true;
                else if (logical && row["GcFlag"] != null)
                    row["GcFlag"] = true;
                else
                    table.Remove(row);
                Program.Log("deleted " + name + " " + Id(row));
            }
        }

        /// <summary>IDs from ?id= / ?ids=, a posted array of IDs or records, or a posted record.</summary>
        static List<string> Ids(Call c)
        {
            var ids = (c.Query["id"] + "," + c.Query["ids"]).Split(',').Where(x => x != "").ToList();
            var items = c.Body is JArray ? c.Body.Children().ToArray() : c.Body != null ? new[] { c.Body } : new JToken[0];
            ids.AddRange(items.Select(x => x is JObject ? (string)Id((JObject)x) : x.ToString()).Where(x => x != null));
            return ids;
        }

        /// <summary>The method of I{Controller}Business (in DRAVOLIA.Fee.IBusiness, loaded by name) called so; with paging a DataGrid one first.</summary>
        static MethodInfo Method(Call c, bool paging)
        {
            if (types == null)
            {
                try
                {
                    types = Assembly.Load("DRAVOLIA.Fee.IBusiness").GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                catch (Exception ex)
                {
                    Program.Log("business interfaces not loaded: " + ex.Message);
                    types = new Type[0];
                }
            }
            var face = types.FirstOrDefault(t => t.IsInterface && t.Name.Equals("I" + c.Controller + "Business", Ci));
            if (face == null)
                return null;
            return face.GetMethods().Concat(face.GetInterfaces().SelectMany(i => i.GetMethods()))
                .Where(m => m.Name.Equals(c.Action, Ci)).OrderBy(m => m.ReturnType.Name.StartsWith("DataGrid") == paging ? 0 : 1).FirstOrDefault();
        }
    }
}
