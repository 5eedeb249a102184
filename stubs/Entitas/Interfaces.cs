// Stand-in for the Entitas ECS library, which no package registry serves: written from how this
// project calls it. The small types that the generated code names.
namespace Entitas {

    public interface IComponent {
    }

    public interface IEntity {
    }

    public interface IAERC {
    }

    public sealed class SafeAERC : IAERC {

        /// <summary>
        /// Ignores the entity and tracks no owners, unlike the SafeAERC in Entitas, which records
        /// each owner that retains the entity.
        /// </summary>
        public SafeAERC(IEntity entity) {
        }
    }

    public interface IContext {
        void Reset();
    }

    public interface IContext<TEntity> : IContext {
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
        ICollector<TEntity> CreateCollector(TriggerOnEvent<TEntity> trigger);
    }

    public interface IContexts {
    }

    public class ContextInfo {

        public readonly string name;
        public readonly string[] componentNames;
        public readonly System.Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, System.Type[] componentTypes) {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }

    public class EntitasException : System.Exception {

        public EntitasException(string message, string hint) : base(hint != null ? message + "\n" + hint : message) {
        }
    }
}

namespace Entitas.CodeGeneration.Attributes {

    public class ContextAttribute : System.Attribute {

        public readonly string contextName;

        public ContextAttribute(string contextName) {
            this.contextName = contextName;
        }
    }

    public sealed class DontGenerateAttribute : System.Attribute {

        public readonly bool generateIndex;

        public DontGenerateAttribute(bool generateIndex = true) {
            this.generateIndex = generateIndex;
        }
    }

    public sealed class PostConstructorAttribute : System.Attribute {
    }
}
