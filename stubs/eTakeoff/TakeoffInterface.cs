/*
 * Stand-in for the takeoff host's plug-in API (the host program is not to be had): the engine base
 * class that a plug-in overrides, the attribute the host finds it by, and the host's takeoff types,
 * with only the members that the plug-in uses.
 */
using eTakeoff.Domain;
using System;
using System.Collections.Generic;
using System.Windows;

namespace eTakeoff.Bridge.TakeoffInterface
{
    /// <summary>
    /// Declares the class attribute that marks an engine, the abstract engine whose members a
    /// plug-in overrides, and plain holders for projects, takeoff items and their variables; the
    /// attribute's constructor keeps neither of its arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExportTakeoffEngineAttribute : Attribute
    {
        public ExportTakeoffEngineAttribute(string id, string name)
        {
        }
    }

    public abstract class TakeoffProjectContext
    {
        public abstract void DrillDown(string guid);
        public abstract ICollection<TakeoffProject> GetAllProjects();
        public abstract ICollection<TakeoffObject> GetAllUnusedTakeoffObjects(ICollection<string> tkoTypeIdCollection, ICollection<string> tkoIdCollection, string tkoProjectId);
        public abstract TakeoffObject GetTakeoffObject(string id);
        public abstract bool IsActive();
        public abstract bool IsDropOk(IDataObject data);
        public abstract bool IsPasteOk(IDataObject data);
        public abstract bool IsProjectExisting(string tkoProjectId);
        public abstract ICollection<TakeoffObject> LoadFromClip();
        public abstract ICollection<TakeoffObject> LoadFromDrop(IDataObject data);
        public abstract void UpdateUsedTakeOffObjectCount(string tkoId, short count, short absolute);
        public abstract void StreamIn(RStrmIn reader);
        public abstract void StreamOut(RStrmOut writer);
        public abstract void ClearAssignmentCount(string projectId);
        public abstract void UpdateUsedComplete();
        public abstract void CacheTakeoffObjects(ICollection<string> tkoTypeIdCollection);
    }

    public class TakeoffProject
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class TakeoffObject
    {
        public string Id { get; }
        public string ProjectName { get; }
        public string TypeId { get; }
        public string Description { get; }
        public ICollection<TakeoffVariable> TakeoffVariableCollection { get; set; }

        public TakeoffObject(string id, string projectId, string projectName, string typeId, string description)
        {
            Id = id;
            ProjectName = projectName;
            TypeId = typeId;
            Description = description;
        }
    }

    public class TakeoffVariable
    {
        public string Name { get; }
        public string Quantity { get; }
        public string Description { get; }
        public string UnitOfMeasurement { get; }

        public TakeoffVariable(string name, string quantity, string description, string unitOfMeasurement)
        {
            Name = name;
            Quantity = quantity;
            Description = description;
            UnitOfMeasurement = unitOfMeasurement;
        }
    }
}
