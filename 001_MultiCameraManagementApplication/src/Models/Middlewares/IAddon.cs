namespace MultiCameraManagementApplication.Models.Middlewares
{
    public interface IAddon
    {
        bool HasAddon();
    }

    public class NoneAddon : IAddon
    {
        public bool HasAddon() => false;
    }

    public class StandardAddon : IAddon
    {
        public bool HasAddon() => true;
    }
}
