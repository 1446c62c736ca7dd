/*
 * Defines a parameterless void delegate type for callbacks that take and return nothing.
 */
namespace DalvoTia
{
    public delegate void RefreshChildForm();
}
