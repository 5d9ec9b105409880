/*
 * Implementers take the requested response group names and return a finished GSearchCondition.
 */
namespace AmazonSearch
{
    //パネル上の入力項目からGSearchConditionを作る。
    public interface IConstructAndGetGSearchConditionBasedOnPanelsable
    {
        GSearchCondition ConstructAndGetGSearchConditionBasedOnPanels(string[] responsgroup);
    }
}
