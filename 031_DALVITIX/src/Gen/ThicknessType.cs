namespace Gen
{
    /// <summary>How a thickness record is used (only None is named in the checkout).</summary>
    enum ThicknessType { None }
}
