/*
 * Holds a project's id and name in serializable form. GetAllProjects fills a list of these from
 * the bridge's JSON and maps each one onto the host's TakeoffProject.
 */
using eTakeoff.Bridge.TakeoffInterface;

namespace assembleeTakeOffShared
{
    [System.Serializable]
    public class AssembleTakeoffProject
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public AssembleTakeoffProject()
        {
        }

        public AssembleTakeoffProject(string id, string name)
        {
            Id = id;
            Name = name;
        }

        internal TakeoffProject ConvertToTakeoffProject()
        {
            return new TakeoffProject() { Id = Id, Name = Name };
        }
    }
}
