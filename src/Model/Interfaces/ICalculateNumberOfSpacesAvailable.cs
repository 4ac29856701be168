using System;

namespace EventPlannerModule.Model.Interfaces
{
    /// <summary>
    /// A custom class, named in the module's custom control settings, that counts the places still free on an event date.
    /// </summary>
    public interface ICalculateNumberOfSpacesAvailable
    {
        int NumberOfSpacesCurrentlyAvailable(Event eventInfo, DateTime eventDate);
    }
}
