using MelvoZa.MetaData; namespace MelvoZa.ApiFactory { public interface IEDoc2MetaApi { IEDoc2MetaDataManagement PriroRo2MetaDataManagement { get ; } } }
