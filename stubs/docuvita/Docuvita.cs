// Stand-in for the docuvita document server and its client (brarenia.tools.docuvita), which cannot be had here.
// The "server" is one JSON file (ServiceStack.Text) whose path is the configured DvServerAddress, relative to the
// program's folder unless absolute: users, object types with their icons, objects with field values, relations.
// Only the calls Link2Mail makes are here; every query gives null when nothing matches, as the real client does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using docuvita.Contract.Dto;
using log4net;
using ServiceStack.Text;

namespace brarenia.tools.docuvita
{
    public enum SessionTypes
    {
        OutlookAddIn
    }

    public class Docuvita
    {
        private readonly string repositoryPath;
        private readonly ILog log;
        private DvUser user;

        public Docuvita(string serverAddress, string systemReference, ILog log)
        {
            repositoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, serverAddress ?? "");
            this.log = log;
        }

        public bool IsAdmin => user != null && user.IsAdmin;

        /// <summary>Domäne und Authentifizierungsmodell kennt dieser Ersatz nicht: er prüft Benutzer und Passwort.</summary>
        public void Login(string username, string password, SessionTypes sessionType, bool newSession, string domain, int authenticationModel)
        {
            var found = FindUser(username);
            if (found.Password != password)
                throw new UnauthorizedAccessException(string.Format("Das Passwort für den Benutzer {0} ist falsch.", username));
            user = found;
            log.InfoFormat("docuvita session for {0} ({1})", username, sessionType);
        }

        public void SingleSignOn(SessionTypes sessionType)
        {
            user = FindUser(Environment.UserName);
            log.InfoFormat("docuvita single sign-on session for {0} ({1})", user.Name, sessionType);
        }

        public void RefreshSession()
        {
            Session();
        }

        public void LogOut()
        {
            user = null;
        }

        public List<dtoObjecttypes> GetWorkspaceObjectTypes()
        {
            return Session().ObjectTypes.Where(t => t.Workspace)
                .Select(t => new dtoObjecttypes { Objecttypeid = t.Id, Name = t.Name, Icon = t.Icon }).ToList();
        }

        /// <summary>Objekte des Typs, deren Feld (OBJ.NAME ist der Name, sonst die Feld ID) mit dem Wert verglichen zutrifft.</summary>
        public List<dtoObjects> GetQueryResult(int objectTypeId, string field, string value, string op, int maxResults)
        {
            return Found(Session().Objects.Where(o => o.Type == objectTypeId
                && Matches(field == "OBJ.NAME" ? o.Name : o.Field(int.Parse(field)), op, value)).Take(maxResults));
        }

        /// <summary>Objekte des Typs mit dem Namen unter dem Elternobjekt.</summary>
        public List<dtoObjects> GetQueryResult(int objectTypeId, int parentObjectId, string name)
        {
            return Found(Session().Objects.Where(o => o.Type == objectTypeId && o.Parent == parentObjectId && Matches(o.Name, "=", name)));
        }

        /// <summary>Objekte des Objekttyps der Abfrage, die jede ihrer Bedingungen erfüllen. Die beiden Zahlen wirken hier nicht.</summary>
        public List<dtoObjectsBase> GetQueryResult(dtoConstr constraint, int first, int mode)
        {
            var result = Found(Session().Objects.Where(o => o.Type == constraint.Objecttype
                && constraint.Constritems.All(c => Matches(o.Field(c.Field), c.Operator, c.Value))));
            return result?.Cast<dtoObjectsBase>().ToList();
        }

        public void SetObjectRelation(int objectId, List<int> relatedObjectIds)
        {
            var repository = Session();
            foreach (var id in relatedObjectIds.Concat(new[] { objectId }))
            {
                if (!repository.Objects.Any(o => o.Id == id))
                    throw new ArgumentException(string.Format("Das Objekt {0} existiert nicht.", id));
            }
            if (!repository.Relations.ContainsKey(objectId))
                repository.Relations[objectId] = new List<int>();
            repository.Relations[objectId] = repository.Relations[objectId].Union(relatedObjectIds).ToList();
            File.WriteAllText(repositoryPath, JsonSerializer.SerializeToString(repository));
        }

        private DvUser FindUser(string username)
        {
            var found = Load().Users.FirstOrDefault(u => string.Equals(u.Name, username, StringComparison.OrdinalIgnoreCase));
            if (found == null)
                throw new UnauthorizedAccessException(string.Format("Der Benutzer {0} ist am docuvita Server nicht bekannt.", username));
            return found;
        }

        private DvRepository Session()
        {
            if (user == null)
                throw new InvalidOperationException("Keine docuvita Sitzung: bitte zuerst anmelden.");
            return Load();
        }

        private DvRepository Load()
        {
            return JsonSerializer.DeserializeFromString<DvRepository>(File.ReadAllText(repositoryPath));
        }

        private static List<dtoObjects> Found(IEnumerable<DvObject> objects)
        {
            var list = objects.Select(o => new dtoObjects { Objectid = o.Id, Name = o.Name, Objecttype = o.Type }).ToList();
            return list.Count == 0 ? null : list;
        }

        /// <summary>Werte, die beide als Datum lesbar sind, werden als Datum verglichen, sonst als Text.</summary>
        private static bool Matches(string actual, string op, string value)
        {
            if (actual == null)
                return false;
            DateTime actualDate, valueDate;
            var comparison = DateTime.TryParse(actual, out actualDate) && DateTime.TryParse(value, out valueDate)
                ? actualDate.CompareTo(valueDate)
                : string.Compare(actual, value, StringComparison.OrdinalIgnoreCase);
            switch (op)
            {
                case "=": return comparison == 0;
                case "<": return comparison < 0;
                case ">": return comparison > 0;
                default: throw new NotSupportedException(string.Format("Der Operator {0} wird nicht unterstützt.", op));
            }
        }
    }

    public class DvRepository
    {
        public List<DvUser> Users { get; set; } = new List<DvUser>();
        public List<DvObjectType> ObjectTypes { get; set; } = new List<DvObjectType>();
        public List<DvObject> Objects { get; set; } = new List<DvObject>();
        /// <summary>Objekt ID und die damit verknüpften Objekt IDs</summary>
        public Dictionary<int, List<int>> Relations { get; set; } = new Dictionary<int, List<int>>();
    }

    public class DvUser
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public bool IsAdmin { get; set; }
    }

    public class DvObjectType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] Icon { get; set; }
        /// <summary>Arbeitsmappentyp (z.B. Akte), nach dem gesucht werden kann</summary>
        public bool Workspace { get; set; }
    }

    public class DvObject
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public int Parent { get; set; }
        /// <summary>Feldwerte nach Feld ID, z.B. -236 Message-ID, -231 Absender, -235 Betreff, -237 Sendedatum</summary>
        public Dictionary<int, string> Fields { get; set; }

        public string Field(int id)
        {
            string value = null;
            Fields?.TryGetValue(id, out value);
            return value;
        }
    }
}
