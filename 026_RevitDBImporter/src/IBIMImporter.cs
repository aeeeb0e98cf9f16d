namespace RevitDBImporter
{
    /// <summary>
    /// Neither member takes arguments, so an implementation holds its inputs itself.
    /// </summary>
    public interface IBIMImporter
    {
        void Import();

        void Update();
    }
}
