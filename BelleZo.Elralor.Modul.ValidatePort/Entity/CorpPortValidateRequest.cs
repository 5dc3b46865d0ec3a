// Missing own code of 033, written from its caller (ValidatePortUtility.Validate): the licence-check request.
using System.Collections.Generic;

namespace BelleZo.Elralor.Modul.ValidatePort.Entity
{
    /// <summary>
    /// Carries the corporate code, the requested port types and the machine's hardware identifiers.
    /// Each hardware property is a list of strings, so several values can be sent per kind, while
    /// Os is one string.
    /// </summary>
    public class CorpPortValidateRequest
    {
        public string CorpCode { get; set; }
        public List<int> PortType { get; set; }
        public List<string> Bios { get; set; }
        public List<string> Board { get; set; }
        public List<string> Cpu { get; set; }
        public List<string> Disk { get; set; }
        public List<string> Mac { get; set; }
        public List<string> Memory { get; set; }
        public string Os { get; set; }
    }
}
