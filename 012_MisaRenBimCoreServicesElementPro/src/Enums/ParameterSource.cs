namespace MisaRen.BimCore.Enums
{
    public enum ParameterSource
    {
        Project
    }
}
