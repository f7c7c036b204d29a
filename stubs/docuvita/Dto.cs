// Stand-in for the docuvita client's data transfer objects (docuvita.Contract.Dto): only the members Link2Mail uses.
using System.Collections.Generic;

namespace docuvita.Contract.Dto
{
    public class dtoObjecttypes
    {
        public int Objecttypeid { get; set; }
        public string Name { get; set; }
        public byte[] Icon { get; set; }
    }

    public class dtoObjectsBase
    {
        public int Objectid { get; set; }
    }

    public class dtoObjects : dtoObjectsBase
    {
        public string Name { get; set; }
        public int Objecttype { get; set; }
    }

    /// <summary>Eine Abfrage: alle Objekte des Objekttyps, die jede Bedingung erfüllen.</summary>
    public class dtoConstr
    {
        public string Constrainttype { get; set; }
        public int Objecttype { get; set; }
        public List<dtoConstritems> Constritems { get; set; }
    }

    public class dtoConstritems
    {
        public int Andor { get; set; }
        public int Field { get; set; }
        public string Operator { get; set; }
        public int Position { get; set; }
        public string Value { get; set; }
    }
}
