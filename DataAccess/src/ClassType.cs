namespace DataAccess
{
    /// <summary>
    /// Class kinds that SIM_ClassDAO tells apart by SIM_Class.ClassType. The values are those of
    /// Global.ClassType (BigClass = 1, SmallClass = 2), which this part cannot reference.
    /// </summary>
    public enum ClassType
    {
        Big = 1, //Lớp ghép
        Small = 2 //Lớp ghép con
    }
}
