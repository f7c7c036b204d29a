namespace brarenia.LinkToMail.Lib
{
    /// <summary>
    /// Ein gefundenes Arbeitsmappenelement (z.B. eine Akte).
    /// </summary>
    public class WorkspaceObject
    {
        public WorkspaceObject(string name, int objectId, int objectTypId)
        {
            Name = name;
            ObjectId = objectId;
            ObjectTypId = objectTypId;
        }

        /// <summary>
        /// In dieses Element werden die EMails verknüpft.
        /// </summary>
        public bool CreateLinks { get; set; }

        public string Name { get; }

        public int ObjectId { get; }

        public int ObjectTypId { get; }
    }
}
