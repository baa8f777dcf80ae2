using UnityEngine;
using SWS;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void PlaneLevelPlacesThePlaneAndSwitchesToPlaneCam()
	{
		Load(1, 3);
		Assert.Equal(Get("RL3").transform.position, Get("plane").transform.position);
		Assert.True(On("L3") && On("ins2"));
		Assert.True(Enabled<Camera>("planeCam"));
		Assert.False(Enabled<Camera>("maincam") || Enabled<RCCCarControllerV2>("Bus") || On("gas") || On("busonoff"));
		Assert.Equal(220 - Time.deltaTime, Script<Level_Manager>().time);
	}
}
