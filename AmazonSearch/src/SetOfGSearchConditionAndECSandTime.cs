namespace AmazonSearch
{
    /// <summary>
    /// What the background search worker gets: the service to call and the condition to run.
    /// </summary>
    public class SetOfGSearchConditionAndECSandTime
    {
        private AmazonProductAdvtApi.AWSECommerceService _ecs;
        private GSearchCondition _gsc;

        public SetOfGSearchConditionAndECSandTime(AmazonProductAdvtApi.AWSECommerceService ecs, GSearchCondition gsc)
        {
            _ecs = ecs;
            _gsc = gsc;
        }

        public AmazonProductAdvtApi.AWSECommerceService ECS
        {
            get
            {
                return _ecs;
            }
        }

        public GSearchCondition GSC
        {
            get
            {
                return _gsc;
            }
        }
    }
}
