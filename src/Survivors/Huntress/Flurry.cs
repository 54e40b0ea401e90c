namespace RainstormRefinery.Survivors.Huntress
{
}
