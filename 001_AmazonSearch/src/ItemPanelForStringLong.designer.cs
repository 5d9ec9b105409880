namespace AmazonSearch
{
}
