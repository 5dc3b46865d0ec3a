// Stand-in for the CCWin skin library: the enums its skinned controls take.
namespace CCWin.SkinClass
{
    public enum ControlState { Normal }

    public enum RoundStyle { None, All }
}
