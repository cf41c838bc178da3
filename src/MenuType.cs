namespace Evrerel
{
    /// <summary>
    /// Stored as an int, so the numbers must stay fixed once rows exist.
    /// </summary>
    public enum MenuType
    {
        Web = 0,//PC端
        Mobile = 1,//移动端
        /// <summary>
        /// A separate value rather than a flag combination, so checks must test it explicitly.
        /// </summary>
        Both = 2,//PC端和移动端
    }

}
