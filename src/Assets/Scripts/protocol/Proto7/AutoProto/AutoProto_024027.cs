using Proto;

namespace Proto
{
	//system start
	//system end
}
