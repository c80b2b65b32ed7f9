namespace VellaNo.Business.Rules
{
    /// <summary>
    /// The business rules of the e-way bill form (its entity rules live in the BLL; the form only names the class).
    /// </summary>
    public static class rulEwayBillEntity
    {
    }
}
