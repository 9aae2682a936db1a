/*
 * Holds settings that are written to and read from XML under the root element "LorneNo" with no
 * namespace, each public field becoming a child element.
 */
using System.Xml.Serialization;

namespace ConfigAPI
{
  [XmlRootAttribute("LorneNo", Namespace="", IsNullable=false)]
  public class Config
  {
    public string PortBase;
    public string Hostname;
    public string RegistrationKey;
    public string Domain;
    public string UserFirstName;
    public string UserLastName;
    public string UserEmail;
    public string TemplateVersion;
    public string TemplateLastUpdated;
    public bool RouterConfigured;
    public string RouterUDN;
    public string RouterSID;

    /// <summary>
    /// XmlSerializer needs this parameterless constructor and runs it before reading, so any
    /// element missing from the XML keeps these defaults.
    /// </summary>
    public Config()
    {
      PortBase = "8200";
      TemplateVersion = "1.1-extra";
      RegistrationKey = "0-0";
      Domain = "remoteservice.example";
      RouterConfigured = false;
      RouterUDN = "";
      RouterSID = "";
    }
  }
}
