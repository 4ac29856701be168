/*
 * Defines an empty marker attribute with only a parameterless constructor.
 */
using System;

namespace EventPlannerModule.BLL.BackupRestore
{
    public class BackupIgnoreAttribute : Attribute
    {
        public BackupIgnoreAttribute()
        {
            
        }
    }
}
