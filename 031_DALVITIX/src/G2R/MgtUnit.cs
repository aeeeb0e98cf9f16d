namespace DALVITIX.G2R
{
    // The unit factors and MGT units the readers keep; their members are not in the checkout.
    internal class UnitConvFactors { }
    internal class MgtUnit { }
}
