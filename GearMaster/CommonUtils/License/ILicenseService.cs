namespace CommonUtils.License
{
    /// <summary>Takes a licence feature from the licence server.</summary>
    public interface ILicenseService
    {
        /// <summary>True when the feature was checked out.</summary>
        bool Checkout(string featureName);
    }
}
