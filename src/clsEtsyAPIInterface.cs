/// <summary>
/// Holds an Etsy API key and an image URL with a {listingID} placeholder.
/// </summary>
class clsEtsyAPIInterface
{
    #region Private Fields
    private string apiKey = "YOUR_API_KEY";
    private string imageUrl = "https://openapi.etsy.com/v2/listings/{listingID}/images?api_key=";
    #endregion
}
