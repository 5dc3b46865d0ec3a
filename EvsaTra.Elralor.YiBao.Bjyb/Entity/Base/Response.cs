// Missing own code of 057, written from its callers (YbHelper, FrmTry, 044): the terminal's XML reply,
// <... ><state success="true"><error no="" info=""/></state><output>...</output></...>.
namespace EvsaTra.Elralor.YiBao.Bjyb.Entity.Base
{
    public class Response<T>
    {
        public State state { get; set; }
        public T output { get; set; }
    }

    public class State
    {
        [System.Xml.Serialization.XmlAttribute]
        public bool success { get; set; }
        public StateInfo error { get; set; }
    }

    public class StateInfo
    {
        [System.Xml.Serialization.XmlAttribute]
        public string no { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string info { get; set; }
    }
}
