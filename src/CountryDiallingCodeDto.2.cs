namespace EventPlannerModule
{
}
