namespace PrireVik.Simulation.Tools.Utilities.FENVONEX {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CryptoServiceClient : System.ServiceModel.ClientBase<PrireVik.Simulation.Tools.Utilities.FENVONEX.ICryptoService>, PrireVik.Simulation.Tools.Utilities.FENVONEX.ICryptoService {
        
        public CryptoServiceClient() {
        }
        
        public CryptoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CryptoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CryptoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CryptoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.GenerateAndStoreUtilityKeysResults GenerateAndStoreUtilityKeys(PrireVik.Cryptography.Services.CryptoData.ECIESKeyData eciesData) {
            return base.Channel.GenerateAndStoreUtilityKeys(eciesData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.GenerateAndStoreUtilityKeysResults> GenerateAndStoreUtilityKeysAsync(PrireVik.Cryptography.Services.CryptoData.ECIESKeyData eciesData) {
            return base.Channel.GenerateAndStoreUtilityKeysAsync(eciesData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults Initialize() {
            return base.Channel.Initialize();
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> InitializeAsync() {
            return base.Channel.InitializeAsync();
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults Finalize() {
            return base.Channel.Finalize();
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> FinalizeAsync() {
            return base.Channel.FinalizeAsync();
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.DecryptResults Decrypt(PrireVik.Cryptography.Services.CryptoData.MessageData cryptoData) {
            return base.Channel.Decrypt(cryptoData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.DecryptResults> DecryptAsync(PrireVik.Cryptography.Services.CryptoData.MessageData cryptoData) {
            return base.Channel.DecryptAsync(cryptoData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.DecryptResults[] DecryptBatch(PrireVik.Cryptography.Services.CryptoData.MessageData[] cryptoDataList) {
            return base.Channel.DecryptBatch(cryptoDataList);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.DecryptResults[]> DecryptBatchAsync(PrireVik.Cryptography.Services.CryptoData.MessageData[] cryptoDataList) {
            return base.Channel.DecryptBatchAsync(cryptoDataList);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.EncryptResults Encrypt(PrireVik.Cryptography.Services.CryptoData.MessageData cryptoData) {
            return base.Channel.Encrypt(cryptoData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.EncryptResults> EncryptAsync(PrireVik.Cryptography.Services.CryptoData.MessageData cryptoData) {
            return base.Channel.EncryptAsync(cryptoData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.EncryptResults[] EncryptBatch(PrireVik.Cryptography.Services.CryptoData.MessageData[] cryptoDataList) {
            return base.Channel.EncryptBatch(cryptoDataList);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.EncryptResults[]> EncryptBatchAsync(PrireVik.Cryptography.Services.CryptoData.MessageData[] cryptoDataList) {
            return base.Channel.EncryptBatchAsync(cryptoDataList);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.VerifyFingerPrintResults[] VerifyFingerPrints(PrireVik.Cryptography.Services.CryptoData.FingerPrintData[] fingerPrintData) {
            return base.Channel.VerifyFingerPrints(fingerPrintData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.VerifyFingerPrintResults[]> VerifyFingerPrintsAsync(PrireVik.Cryptography.Services.CryptoData.FingerPrintData[] fingerPrintData) {
            return base.Channel.VerifyFingerPrintsAsync(fingerPrintData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.FingerPrintResults RetrieveFingerPrints(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.RetrieveFingerPrints(keyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.FingerPrintResults> RetrieveFingerPrintsAsync(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.RetrieveFingerPrintsAsync(keyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.StoreKeyResults StoreKey(PrireVik.Cryptography.Services.CryptoData.KeyData keyData, uint serialNumber) {
            return base.Channel.StoreKey(keyData, serialNumber);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.StoreKeyResults> StoreKeyAsync(PrireVik.Cryptography.Services.CryptoData.KeyData keyData, uint serialNumber) {
            return base.Channel.StoreKeyAsync(keyData, serialNumber);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.StoreKeyResults StorePublicKey(PrireVik.Cryptography.Services.CryptoData.ECCKeyData keyData, uint serialNumber) {
            return base.Channel.StorePublicKey(keyData, serialNumber);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.StoreKeyResults> StorePublicKeyAsync(PrireVik.Cryptography.Services.CryptoData.ECCKeyData keyData, uint serialNumber) {
            return base.Channel.StorePublicKeyAsync(keyData, serialNumber);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.DecryptAndStoreKeyResults DecryptAndStoreKeys(PrireVik.Cryptography.Services.CryptoData.ECIESMessageData eciesKeyData, uint serialNumber) {
            return base.Channel.DecryptAndStoreKeys(eciesKeyData, serialNumber);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.DecryptAndStoreKeyResults> DecryptAndStoreKeysAsync(PrireVik.Cryptography.Services.CryptoData.ECIESMessageData eciesKeyData, uint serialNumber) {
            return base.Channel.DecryptAndStoreKeysAsync(eciesKeyData, serialNumber);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.DecryptDeriveAndStoreKeyResults DecryptDeriveAndStoreKeys(PrireVik.Cryptography.Services.CryptoData.ECIESMessageData eciesMessageData, uint serialNumber) {
            return base.Channel.DecryptDeriveAndStoreKeys(eciesMessageData, serialNumber);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.DecryptDeriveAndStoreKeyResults> DecryptDeriveAndStoreKeysAsync(PrireVik.Cryptography.Services.CryptoData.ECIESMessageData eciesMessageData, uint serialNumber) {
            return base.Channel.DecryptDeriveAndStoreKeysAsync(eciesMessageData, serialNumber);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults DeactivateKey(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.DeactivateKey(keyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> DeactivateKeyAsync(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.DeactivateKeyAsync(keyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults RefreshKey(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.RefreshKey(keyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> RefreshKeyAsync(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.RefreshKeyAsync(keyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.EncryptSegmentKeyResults GetEncryptedSegmentKeys(PrireVik.Cryptography.Services.CryptoData.EncryptSegmentKeyData segmentKeyData) {
            return base.Channel.GetEncryptedSegmentKeys(segmentKeyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.EncryptSegmentKeyResults> GetEncryptedSegmentKeysAsync(PrireVik.Cryptography.Services.CryptoData.EncryptSegmentKeyData segmentKeyData) {
            return base.Channel.GetEncryptedSegmentKeysAsync(segmentKeyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults GenerateSegmentKey(PrireVik.Cryptography.Services.CryptoData.SegmentKeyData data) {
            return base.Channel.GenerateSegmentKey(data);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> GenerateSegmentKeyAsync(PrireVik.Cryptography.Services.CryptoData.SegmentKeyData data) {
            return base.Channel.GenerateSegmentKeyAsync(data);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults UpdateReserveSegmentKeyBirthdate(PrireVik.Cryptography.Services.CryptoData.SegmentKeyData data) {
            return base.Channel.UpdateReserveSegmentKeyBirthdate(data);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> UpdateReserveSegmentKeyBirthdateAsync(PrireVik.Cryptography.Services.CryptoData.SegmentKeyData data) {
            return base.Channel.UpdateReserveSegmentKeyBirthdateAsync(data);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults ActivateReserveSegmentKey(PrireVik.Cryptography.Services.CryptoData.SegmentKeyData data) {
            return base.Channel.ActivateReserveSegmentKey(data);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> ActivateReserveSegmentKeyAsync(PrireVik.Cryptography.Services.CryptoData.SegmentKeyData data) {
            return base.Channel.ActivateReserveSegmentKeyAsync(data);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.SignResults Sign(PrireVik.Cryptography.Services.CryptoData.SignatureData signatureData) {
            return base.Channel.Sign(signatureData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.SignResults> SignAsync(PrireVik.Cryptography.Services.CryptoData.SignatureData signatureData) {
            return base.Channel.SignAsync(signatureData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.SignResults[] SignBatch(PrireVik.Cryptography.Services.CryptoData.SignatureData[] signatureDataList) {
            return base.Channel.SignBatch(signatureDataList);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.SignResults[]> SignBatchAsync(PrireVik.Cryptography.Services.CryptoData.SignatureData[] signatureDataList) {
            return base.Channel.SignBatchAsync(signatureDataList);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.VerifySignResults VerifySign(PrireVik.Cryptography.Services.CryptoData.VerifySignatureData verifySignatureData) {
            return base.Channel.VerifySign(verifySignatureData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.VerifySignResults> VerifySignAsync(PrireVik.Cryptography.Services.CryptoData.VerifySignatureData verifySignatureData) {
            return base.Channel.VerifySignAsync(verifySignatureData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.KeyIndexResults GetKeyIndex(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.GetKeyIndex(keyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.KeyIndexResults> GetKeyIndexAsync(PrireVik.Cryptography.Services.CryptoData.KeyData keyData) {
            return base.Channel.GetKeyIndexAsync(keyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults GenerateKeyEncryptionKey(PrireVik.Cryptography.Services.CryptoData.KeyEncryptionKeyData keyData) {
            return base.Channel.GenerateKeyEncryptionKey(keyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults> GenerateKeyEncryptionKeyAsync(PrireVik.Cryptography.Services.CryptoData.KeyEncryptionKeyData keyData) {
            return base.Channel.GenerateKeyEncryptionKeyAsync(keyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.KeyDataResults[] GetKeyDataByIndexBatch(PrireVik.Cryptography.Services.CryptoData.KeyData[] keyData) {
            return base.Channel.GetKeyDataByIndexBatch(keyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.KeyDataResults[]> GetKeyDataByIndexBatchAsync(PrireVik.Cryptography.Services.CryptoData.KeyData[] keyData) {
            return base.Channel.GetKeyDataByIndexBatchAsync(keyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.EncryptSegmentKeyResults[] GetEncryptedSegmentKeysBatch(PrireVik.Cryptography.Services.CryptoData.EncryptSegmentKeyData[] segmentKeyData) {
            return base.Channel.GetEncryptedSegmentKeysBatch(segmentKeyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.EncryptSegmentKeyResults[]> GetEncryptedSegmentKeysBatchAsync(PrireVik.Cryptography.Services.CryptoData.EncryptSegmentKeyData[] segmentKeyData) {
            return base.Channel.GetEncryptedSegmentKeysBatchAsync(segmentKeyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.EncryptKeyResults[] EncryptKeysBatch(PrireVik.Cryptography.Services.CryptoData.KeyData[] keys) {
            return base.Channel.EncryptKeysBatch(keys);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.EncryptKeyResults[]> EncryptKeysBatchAsync(PrireVik.Cryptography.Services.CryptoData.KeyData[] keys) {
            return base.Channel.EncryptKeysBatchAsync(keys);
        }
        
        public PrireVik.Cryptography.Services.CryptoData.KeyEncryptionKeyData GetActiveKeyEncrytionKeyDetails() {
            return base.Channel.GetActiveKeyEncrytionKeyDetails();
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoData.KeyEncryptionKeyData> GetActiveKeyEncrytionKeyDetailsAsync() {
            return base.Channel.GetActiveKeyEncrytionKeyDetailsAsync();
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults[] DeactivateKeysBatch(PrireVik.Cryptography.Services.CryptoData.KeyData[] keyData) {
            return base.Channel.DeactivateKeysBatch(keyData);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.CryptoServiceResults[]> DeactivateKeysBatchAsync(PrireVik.Cryptography.Services.CryptoData.KeyData[] keyData) {
            return base.Channel.DeactivateKeysBatchAsync(keyData);
        }
        
        public PrireVik.Cryptography.Services.CryptoResults.EncryptResults ECIESEncrypt(byte[] dataToEncrypt, byte[] publicKeyX, byte[] publicKeyY) {
            return base.Channel.ECIESEncrypt(dataToEncrypt, publicKeyX, publicKeyY);
        }
        
        public System.Threading.Tasks.Task<PrireVik.Cryptography.Services.CryptoResults.EncryptResults> ECIESEncryptAsync(byte[] dataToEncrypt, byte[] publicKeyX, byte[] publicKeyY) {
            return base.Channel.ECIESEncryptAsync(dataToEncrypt, publicKeyX, publicKeyY);
        }
    }
}
