namespace Galbemex.Banking.Knab
{
    /// <summary>
    /// Interface that has to be implemented by 'knab statement records'.
    /// </summary>
    internal interface IKnabStatementRecord
    {
    }
}
