using MelvoZa.ClientSync ; namespace MelvoZa.ApiFactory { public interface IEDoc2SyncApi { IClientSyncManagement ClientSyncManagement { get ; } } }
