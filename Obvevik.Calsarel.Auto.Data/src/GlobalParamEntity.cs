using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>Глобальный параметр</summary>
    public class GlobalParamEntity : Entity
    {
        [BindableField] public TRowId  Id { get; private set; }
        [BindableField] public TName   ParamCode { get; private set; }
        [BindableField] public TString ParamName { get; private set; }
        [BindableField] public TString Mask { get; private set; }
        [BindableField] public TInt    Flag { get; private set; }
        [BindableField] public TString Code { get; private set; }
        [BindableField] public TMoney  Amount { get; private set; }
        [BindableField] public TString Info { get; private set; }

        public GlobalParamEntity()
        {
            Id = new TRowId();
            ParamCode = new TName();
            ParamName = new TString();
            Mask = new TString();
            Flag = new TInt();
            Code = new TString();
            Amount = new TMoney();
            Info = new TString();
        }
    }
}
