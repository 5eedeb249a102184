// Stand-in for the Entitas ECS library, which no package registry serves: written from how this
// project calls it. A matcher selects the entities that hold all, or any, of its component indices.
namespace Entitas {

    public interface IMatcher<TEntity> {
        int[] indices { get; }
        bool Matches(TEntity entity);

        TriggerOnEvent<TEntity> Added() {
            return new TriggerOnEvent<TEntity>(this, GroupEvent.Added);
        }

        TriggerOnEvent<TEntity> Removed() {
            return new TriggerOnEvent<TEntity>(this, GroupEvent.Removed);
        }
    }

    public interface IAllOfMatcher<TEntity> : IMatcher<TEntity> {
    }

    public interface IAnyOfMatcher<TEntity> : IMatcher<TEntity> {
    }

    /// <summary>
    /// Holds either all-of or any-of indices, never both and with no none-of set, whereas an
    /// Entitas matcher can combine all three.
    /// </summary>
    public class Matcher<TEntity> : IAllOfMatcher<TEntity>, IAnyOfMatcher<TEntity> where TEntity : Entity {

        readonly int[] _indices;
        readonly bool _anyOf;

        public string[] componentNames { get; set; }

        Matcher(int[] indices, bool anyOf) {
            _indices = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Distinct(indices), i => i));
            _anyOf = anyOf;
        }

        public int[] indices { get { return _indices; } }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) {
            return new Matcher<TEntity>(indices, false);
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) {
            return new Matcher<TEntity>(MergeIndices(matchers), false);
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) {
            return new Matcher<TEntity>(indices, true);
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) {
            return new Matcher<TEntity>(MergeIndices(matchers), true);
        }

        /// <summary>
        /// Takes every index of each matcher and leaves componentNames unset, whereas Entitas
        /// requires each merged matcher to hold exactly one index and copies the component names.
        /// </summary>
        static int[] MergeIndices(IMatcher<TEntity>[] matchers) {
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(matchers, m => m.indices));
        }

        public bool Matches(TEntity entity) {
            foreach (var index in _indices) {
                if (entity.HasComponent(index) == _anyOf) {
                    return _anyOf;
                }
            }
            return !_anyOf;
        }

        public override bool Equals(object obj) {
            var other = obj as Matcher<TEntity>;
            return other != null && other._anyOf == _anyOf && System.Linq.Enumerable.SequenceEqual(other._indices, _indices);
        }

        public override int GetHashCode() {
            var hash = _anyOf ? 1 : 0;
            foreach (var index in _indices) {
                hash = hash * 31 + index;
            }
            return hash;
        }

        public override string ToString() {
            var names = System.Linq.Enumerable.Select(_indices, i => componentNames != null ? componentNames[i] : i.ToString());
            return (_anyOf ? "AnyOf(" : "AllOf(") + string.Join(", ", names) + ")";
        }
    }
}
