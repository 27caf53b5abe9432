namespace MeasureApp.PcDmis
{
	public partial class CreateRoutineModule
	{
	}
}
