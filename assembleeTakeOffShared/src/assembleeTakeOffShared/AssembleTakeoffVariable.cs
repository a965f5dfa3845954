/*
 * One measured quantity of a takeoff item, with its name, quantity text, description and unit,
 * deserialized from the bridge's JSON. Only these four fields reach the host: Index and
 * DisplayString are not passed on when it converts.
 */
namespace assembleeTakeOffShared
{
    [System.Serializable]
    public class AssembleTakeoffVariable
    {
        public string Description { get; set; }
        public string DisplayString { get; set; }
        public int Index { get; set; }
        public string Name { get; set; }
        public string Quantity { get; set; }
        public string UnitOfMeasurement { get; set; }

        public AssembleTakeoffVariable()
        {
        }

        /// <summary>
        /// The unit defaults to an empty string, so callers that have no unit can leave it out.
        /// </summary>
        public AssembleTakeoffVariable(
            string name,
            string quantity,
            string description,
            string unitOfMeasurement = "")
        {
            Name = name;
            Quantity = quantity;
            Description = description;
            UnitOfMeasurement = unitOfMeasurement;
        }

        internal eTakeoff.Bridge.TakeoffInterface.TakeoffVariable ConvertToTakeoffVariable()
        {
            return new eTakeoff.Bridge.TakeoffInterface.TakeoffVariable(this.Name, this.Quantity, this.Description, this.UnitOfMeasurement);
        }
    }
}
