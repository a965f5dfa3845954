/*
 * Carries one takeoff item with its project and its list of quantity variables in a serializable
 * form. The plug-in fills it from the bridge's JSON text and then converts it into the host's
 * TakeoffObject.
 */
using eTakeoff.Bridge.TakeoffInterface;
using System.Collections.Generic;

namespace assembleeTakeOffShared
{
    [System.Serializable]
    public class AssembleTakeoffObject
    {
        /// <summary>
        /// Clipboard and drag-and-drop format name. IsDropOk and IsPasteOk test for it, and
        /// LoadFromClip and LoadFromDrop read the JSON text stored under it.
        /// </summary>
        internal const string _InsightTakeoffData = "InsightTakeoffData";
        public string Description { get; set; }
        public string ErrorInfo { get; set; }
        public string Id { get; set; }
        public bool IsValid { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public List<AssembleTakeoffVariable> TakeoffVariableCollection { get; set; }
        public string TypeId { get; set; }

        public AssembleTakeoffObject()
        {
        }

        public AssembleTakeoffObject(string id, string projectId, string projectName, string typeId, string description)
        {
            Id = id;
            ProjectId = projectId;
            ProjectName = projectName;
            TypeId = typeId;
            Description = description;
        }

        internal TakeoffObject ConvertToTakeoffObject()
        {
            TakeoffObject takeoffObject = new TakeoffObject(this.Id, this.ProjectId, this.ProjectName, this.TypeId, this.Description);
            takeoffObject.TakeoffVariableCollection = new List<eTakeoff.Bridge.TakeoffInterface.TakeoffVariable>();
            // Variables are converted in list order; a missing collection yields no
            // variables.
            if (TakeoffVariableCollection != null)
                TakeoffVariableCollection.ForEach(tv => takeoffObject.TakeoffVariableCollection.Add(tv.ConvertToTakeoffVariable()));
            return takeoffObject;
        }
    }
}
