/*
 * Holds one area's settings as six integer properties and one string property, each a plain
 * get/set over its own private field, with no validation.
 */
namespace Soltator.CentralStation
{
    /// <summary>
    /// Has no access modifier, so it is internal and only code in the same assembly can use it.
    /// </summary>
    class Area
    {
        int areaId;

        public int AreaId
        {
            get { return areaId; }
            set { areaId = value; }
        }
        string name;

        /// <summary>
        /// Is null until it is set, because the field has no initializer.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        int antipassBackTypeId;

        public int AntipassBackTypeId
        {
            get { return antipassBackTypeId; }
            set { antipassBackTypeId = value; }
        }
        int antipassBackActionTypeId;

        public int AntipassBackActionTypeId
        {
            get { return antipassBackActionTypeId; }
            set { antipassBackActionTypeId = value; }
        }
        int behaviourTypeId;

        public int BehaviourTypeId
        {
            get { return behaviourTypeId; }
            set { behaviourTypeId = value; }
        }
        int antipassBackTimeOut;

        public int AntipassBackTimeOut
        {
            get { return antipassBackTimeOut; }
            set { antipassBackTimeOut = value; }
        }
        int minimumOccupacy;

        /// <summary>
        /// Accepts any integer, including negative values, and is not checked against any other
        /// field.
        /// </summary>
        public int MinimumOccupacy
        {
            get { return minimumOccupacy; }
            set { minimumOccupacy = value; }
        }

    }
}
