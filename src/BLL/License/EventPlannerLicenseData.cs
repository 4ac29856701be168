/*
 * Holds the stored license record: the license string, a Base64 AES key and IV, and the trial
 * install date in encrypted form, which it decrypts when read.
 */
using System;
using DotNetNuke.Entities.Users;

namespace EventPlannerModule.BLL.License
{
    public class EventPlannerLicenseData
    {
        private string encryptedInstallDate;
        private System.String license;
        private System.String encKey;
        private System.String encIv;

        public EventPlannerLicenseData()
        {

        }

        public string EncryptedInstallDate
        {
	        get {return encryptedInstallDate;}
	        set {encryptedInstallDate = value;}
        }

        public string License
        {
	        get {return license;}
	        set {license = value;}
        }

        public string EncKey
        {
	        get {return encKey;}
	        set {encKey = value;}
        }

        public string EncIv
        {
	        get {return encIv;}
	        set {encIv = value;}
        }
        

        /// <summary>
        /// Decrypts EncryptedInstallDate with an AesEncryption built from EncIv and EncKey. Text
        /// that fails to parse yields DateTime.MinValue, and an empty value yields a date ten years
        /// back, so both read as long past to the 15-day trial check.
        /// </summary>
        public DateTime TrialInstalledDate
        {
            get
            {
                if (!String.IsNullOrEmpty(EncryptedInstallDate))
                {
                    AesEncryption aesEncryption = new AesEncryption(EncIv, EncKey);
                    DateTime instDatetim;
                    DateTime.TryParse(aesEncryption.Decrypt(EncryptedInstallDate), out instDatetim);
                    return instDatetim; 
                }
                else return DateTime.Now.AddYears(-10);
                                
            }
        }

        public bool HasLicenseInstalled
        {
            get { return !String.IsNullOrEmpty(License);  }
        }

    }

}
