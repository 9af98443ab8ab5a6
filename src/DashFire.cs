namespace DashFire
{
}
