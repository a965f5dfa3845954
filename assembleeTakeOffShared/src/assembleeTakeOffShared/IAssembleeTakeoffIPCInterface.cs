/*
 * Defines the calls the plug-in makes on the bridge's remoted object. Projects, takeoff items and
 * settings travel as JSON strings, which the plug-in deserializes into the shared Assemble types,
 * and Ping only tests the channel.
 */
using System.Collections.Generic;

namespace assembleeTakeOffShared
{
    public interface IAssembleeTakeoffIPCInterface
    {
        string GetAllProjects();
        bool IsProjectExisting(string tkoProjectId);
        string GetAssembleTakeOffObject(string id);
        void DrillDown(string guid);
        string GetAllUnusedTakeoffObjects(List<string> tkoTypeIdCollection, List<string> tkoIdCollection, string tkoProjectId);
        void CacheTakeoffObjects(ICollection<string> tkoTypeIdCollection);
        string GetActiveProjectSettings();
        void SetActiveProjectSettings(string projectSettings);
        void UpdateUsedTakeOffObjectCount(string tkoId, short count, short absolute);
        void UpdateUsedComplete();
        void ClearAssignmentCount(string projectId);
        void Ping(string testString);
    }
}
