/*
 * Encrypts and decrypts strings with Windows DPAPI through ProtectedData and carries the
 * ciphertext as Base64 text. Unprotect reverses Protect only with the same entropy and scope,
 * which default to no entropy and the current user.
 */
using System.Security.Cryptography;
using Convert = System.Convert;
using Encoding = System.Text.Encoding;

namespace assembleeTakeOffShared
{
    public static class DataProtectionExtensions
    {
        public static string Protect(this string password, string optionalEntropy = null, DataProtectionScope scope = DataProtectionScope.CurrentUser)
        {
            if (password == null) throw new System.ArgumentNullException("Password");
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            // A null or empty entropy string both mean no entropy, so a value protected with
            // either one unprotects with either one.
            var additionalEntropy = string.IsNullOrEmpty(optionalEntropy) ? null : Encoding.UTF8.GetBytes(optionalEntropy);

            var dataProtected = ProtectedData.Protect(passwordBytes, additionalEntropy, scope);
            return Convert.ToBase64String(dataProtected);
        }
        public static string Unprotect(this string encryptedPassword, string optionalEntropy = null, DataProtectionScope scope = DataProtectionScope.CurrentUser)
        {
            if (encryptedPassword == null) throw new System.ArgumentNullException("Encrypted Password");
            // Text that is not Base64 throws FormatException here, before the try, so it is not
            // rewrapped.
            var encryptedBytes = Convert.FromBase64String(encryptedPassword);
            var additionalEntropy = string.IsNullOrEmpty(optionalEntropy) ? null : Encoding.UTF8.GetBytes(optionalEntropy);
            try
            {
                var passwordBytes = ProtectedData.Unprotect(encryptedBytes, additionalEntropy, scope);
                return Encoding.UTF8.GetString(passwordBytes);
            }
            catch (CryptographicException ex)
            {
                // Decryption under another user or with different entropy ends here, with the
                // cryptographic error kept as the inner exception.
                throw new System.Exception("Unable to decrypt Assemble Connection password. Please reconfigure connection.", ex);
            }
        }
    }
}
