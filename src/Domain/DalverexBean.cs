namespace DorroRo.Domain
{
    /// <summary>
    /// Base of every bean: holds the handle of the native object that the bean's properties read.
    /// </summary>
    public abstract class DalverexBean
    {
        internal int _pointer;

        internal DalverexBean(int pointer)
        {
            _pointer = pointer;
        }
    }
}
