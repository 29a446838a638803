// Java-side com.zebra.sdk.util.internal.CertificateSigningRequestInfo: the fields of a certificate signing request.
using Android.Runtime;

namespace Zebra.Vm
{
    [JavaClass("com/zebra/sdk/util/internal/CertificateSigningRequestInfo")]
    public class JCertificateSigningRequestInfo
    {
        string commonName, companyCity, companyCountry, companyEmailAddress, companyPhoneNumber, companyPostalCode;
        string companyState, companyStreetAddress, csr, organizationName, organizationUnitName, uid;

        public string getCommonName() { return commonName; }
        public void setCommonName(string value) { commonName = value; }
        public string getCompanyCity() { return companyCity; }
        public void setCompanyCity(string value) { companyCity = value; }
        public string getCompanyCountry() { return companyCountry; }
        public void setCompanyCountry(string value) { companyCountry = value; }
        public string getCompanyEmailAddress() { return companyEmailAddress; }
        public void setCompanyEmailAddress(string value) { companyEmailAddress = value; }
        public string getCompanyPhoneNumber() { return companyPhoneNumber; }
        public void setCompanyPhoneNumber(string value) { companyPhoneNumber = value; }
        public string getCompanyPostalCode() { return companyPostalCode; }
        public void setCompanyPostalCode(string value) { companyPostalCode = value; }
        public string getCompanyState() { return companyState; }
        public void setCompanyState(string value) { companyState = value; }
        public string getCompanyStreetAddress() { return companyStreetAddress; }
        public void setCompanyStreetAddress(string value) { companyStreetAddress = value; }
        public string getCsr() { return csr; }
        public void setCsr(string value) { csr = value; }
        public string getOrganizationName() { return organizationName; }
        public void setOrganizationName(string value) { organizationName = value; }
        public string getOrganizationUnitName() { return organizationUnitName; }
        public void setOrganizationUnitName(string value) { organizationUnitName = value; }
        public string getUid() { return uid; }
        public void setUid(string value) { uid = value; }
    }
}
