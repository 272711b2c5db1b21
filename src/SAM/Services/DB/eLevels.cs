namespace SAM.Services.DB
{
    /// <summary>
    /// Levels of the plant hierarchy shown in the tree.
    /// </summary>
    public enum eLevels
    {
        SITE, PLANT, DEPT, MACHINE, COMPONENT, POINT, DIRECTION
    }
}
