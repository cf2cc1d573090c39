/*
 * Edits a tree of switchboard components held by one Quadro. The top level lives in
 * quadro.Componenti and each deeper level in a component's Figli list, with Padre pointing back up
 * and null at top level. The editing methods update the list and Padre together, and they use
 * quadro.Componenti wherever Padre is null. Each Sposta* move first runs its matching Can* check
 * and returns false without changing anything when that check fails. FindComponente searches the
 * whole tree by Id.
 */
using Praticus.DAL;
using Praticus.QuadroElettrico.NetworkElements;

namespace Praticus.QuadroElettrico.Biz {
    internal sealed class QuadroManager {
        /// <summary>
        /// The Quadro whose Componenti list is the root level for every edit below; the constructor
        /// sets it.
        /// </summary>
        private Quadro quadro = null;
        public QuadroManager(Quadro nodeQuadro) {
            quadro = nodeQuadro;
        }

        /// <summary>
        /// Creates a component as the last child of componenteStart. When componenteStart is null,
        /// Padre stays null, so the check below adds the new component at the end of
        /// quadro.Componenti instead.
        /// </summary>
        public ComponenteQuadro AddComponenteFiglio(ComponenteQuadro componenteStart, CategoriaProtezione categoriaProtezione) {

            var newComponenteQuadro = new ComponenteQuadro(categoriaProtezione);

            if (componenteStart != null) {
                newComponenteQuadro.Padre = componenteStart;
                componenteStart.Figli.Add(newComponenteQuadro);
            }
            if (newComponenteQuadro.Padre == null) quadro.Componenti.Add(newComponenteQuadro);

            return newComponenteQuadro;
        }

        /// <summary>
        /// Creates a component on the same level as componenteStart. It is appended at the end of
        /// that level, not placed next to componenteStart. A top-level or null componenteStart puts
        /// it at the end of quadro.Componenti.
        /// </summary>
        public ComponenteQuadro AddComponenteFratello(ComponenteQuadro componenteStart, CategoriaProtezione categoriaProtezione) {

            var newComponenteQuadro = new ComponenteQuadro(categoriaProtezione);

            if (componenteStart != null) {
                newComponenteQuadro.Padre = componenteStart.Padre;
            }

            if (newComponenteQuadro.Padre != null) newComponenteQuadro.Padre.Figli.Add(newComponenteQuadro);
            else quadro.Componenti.Add(newComponenteQuadro);

            return newComponenteQuadro;
        }

        /// <summary>
        /// Changes only the category, in place. Position, children and Id stay as they were, and
        /// the same instance is returned.
        /// </summary>
        public ComponenteQuadro SubstituteComponente(ComponenteQuadro componenteStart, CategoriaProtezione categoriaProtezione) {
            componenteStart.CategoriaProtezione = categoriaProtezione;
            return componenteStart;
        }

        /// <summary>
        /// Removes a component but keeps its subtree. Its children move up one level and are
        /// appended at the end of the parent's Figli, or of quadro.Componenti, rather than at the
        /// removed component's position. For example, P with [A, X, B] and X holding [C] becomes P
        /// with [A, B, C]. Returns the former parent, which is null for a top-level component.
        /// </summary>
        public ComponenteQuadro DelProtezione(ComponenteQuadro componenteSelezionato) {

            ComponenteQuadro parent = componenteSelezionato.Padre;

            if (parent != null) {
                foreach (ComponenteQuadro item in componenteSelezionato.Figli) {
                    item.Padre = parent;
                    parent.Figli.Add(item);
                }
                bool remove = parent.Figli.Remove(componenteSelezionato);
            } else {
                foreach (ComponenteQuadro item in componenteSelezionato.Figli) {
                    item.Padre = null;
                    quadro.Componenti.Add(item);
                }
                quadro.Componenti.Remove(componenteSelezionato);
            }

            return parent;
        }

        


       

        /// <summary>
        /// Moving left means moving to an earlier place among the siblings, so the first sibling
        /// cannot move left.
        /// </summary>
        public bool CanSpostaSinistraComponente(ComponenteQuadro componenteQuadro) {
            bool canSpostaSinistra = false;
            if (componenteQuadro.Padre != null) canSpostaSinistra = componenteQuadro.Padre.Figli.IndexOf(componenteQuadro) > 0;
            else canSpostaSinistra = quadro.Componenti.IndexOf(componenteQuadro) > 0;
            return canSpostaSinistra;
        }



        public bool CanSpostaDestraComponente(ComponenteQuadro componenteQuadro) {
            bool canSpostaDestra = false;
            if (componenteQuadro.Padre != null) canSpostaDestra = componenteQuadro.Padre.Figli.IndexOf(componenteQuadro) < componenteQuadro.Padre.Figli.Count - 1;
            else canSpostaDestra = quadro.Componenti.IndexOf(componenteQuadro) < quadro.Componenti.Count - 1;
            return canSpostaDestra;
        }



        /// <summary>
        /// Uses the same test as moving left, because moving down turns the component into a child
        /// of its preceding sibling, so such a sibling must exist.
        /// </summary>
        public bool CanSpostaGiu(ComponenteQuadro componenteQuadro) {
            bool canSpostaGiu = false;
            if (componenteQuadro.Padre != null) canSpostaGiu = componenteQuadro.Padre.Figli.IndexOf(componenteQuadro) > 0;
            else canSpostaGiu = quadro.Componenti.IndexOf(componenteQuadro) > 0;
            return canSpostaGiu;
        }




        /// <summary>
        /// Moving up means leaving the parent, so only a component that has a Padre can move up.
        /// </summary>
        public bool CanSpostaSu(ComponenteQuadro componenteQuadro) {
            return componenteQuadro.Padre != null;
        }



        /// <summary>
        /// The index is read before the removal, and the component is reinserted one place earlier.
        /// For example, [A, B, C] moving C: index 2, after removal [A, B], insert at 1 gives [A, C,
        /// B].
        /// </summary>
        public bool SpostaSinistraComponente(ComponenteQuadro componenteQuadro) {
            if (CanSpostaSinistraComponente(componenteQuadro)) {
                ComponenteQuadro parent = componenteQuadro.Padre;
                if (parent != null) {
                    int currentIndex = parent.Figli.IndexOf(componenteQuadro);
                    var rem = parent.Figli.Remove(componenteQuadro);
                    parent.Figli.Insert(currentIndex - 1, componenteQuadro);
                } else {
                    int currentIndex = quadro.Componenti.IndexOf(componenteQuadro);
                    var rem = quadro.Componenti.Remove(componenteQuadro);
                    quadro.Componenti.Insert(currentIndex - 1, componenteQuadro);
                }

               return true;
            } else return false;
        }

        /// <summary>
        /// For example, [A, B, C] moving A: index 0, after removal [B, C], insert at 1 gives [B, A,
        /// C].
        /// </summary>
        public bool SpostaDestraComponente(ComponenteQuadro componenteQuadro) {
            if (CanSpostaDestraComponente(componenteQuadro)) {
                ComponenteQuadro parent = componenteQuadro.Padre;
                if (parent != null) {
                    int currentIndex = parent.Figli.IndexOf(componenteQuadro);
                    var rem = parent.Figli.Remove(componenteQuadro);
                    parent.Figli.Insert(currentIndex + 1, componenteQuadro);
                } else {
                    int currentIndex = quadro.Componenti.IndexOf(componenteQuadro);
                    var rem = quadro.Componenti.Remove(componenteQuadro);
                    quadro.Componenti.Insert(currentIndex + 1, componenteQuadro);
                }
                return true;
            } else return false;
        }



        /// <summary>
        /// Demotes the component to the last child of its preceding sibling, and its own children
        /// move with it. For example, top level [A, B] with SpostaGiu(B) leaves [A], with B now at
        /// the end of A.Figli.
        /// </summary>
        public bool SpostaGiu(ComponenteQuadro componenteQuadro) {
            if (CanSpostaGiu(componenteQuadro)) {
                ComponenteQuadro parent = componenteQuadro.Padre;
                if (parent != null) {
                    int currentIndex = parent.Figli.IndexOf(componenteQuadro);
                    ComponenteQuadro newParent = parent.Figli[currentIndex - 1];
                    var rem = parent.Figli.Remove(componenteQuadro);
                    newParent.Figli.Add(componenteQuadro);
                    componenteQuadro.Padre = newParent;
                } else {
                    int currentIndex = quadro.Componenti.IndexOf(componenteQuadro);
                    ComponenteQuadro newParent = quadro.Componenti[currentIndex - 1];
                    var rem = quadro.Componenti.Remove(componenteQuadro);
                    newParent.Figli.Add(componenteQuadro);
                    componenteQuadro.Padre = newParent;
                }
                return true;
            } else return false;
        }

        /// <summary>
        /// Promotes the component to the place right after its former parent, in the grandparent's
        /// Figli or at top level. For example, top level [P, Q] with P holding [X] becomes [P, X,
        /// Q] after SpostaSu(X).
        /// </summary>
        public bool SpostaSu(ComponenteQuadro componenteQuadro) {
            if (CanSpostaSu(componenteQuadro)) {
                ComponenteQuadro parent = componenteQuadro.Padre;
                ComponenteQuadro grandfather = parent.Padre;
                if (grandfather != null) {
                    int currentIndex = grandfather.Figli.IndexOf(parent);
                    var rem = parent.Figli.Remove(componenteQuadro);
                    grandfather.Figli.Insert(currentIndex + 1, componenteQuadro);
                    componenteQuadro.Padre = grandfather;
                } else {
                    int currentIndex = quadro.Componenti.IndexOf(parent);
                    var rem = parent.Figli.Remove(componenteQuadro);
                    quadro.Componenti.Insert(currentIndex + 1, componenteQuadro);
                    componenteQuadro.Padre = null;
                }
                return true;
            } else return false;
        }


        /// <summary>
        /// Searches each top-level tree in list order, depth first, and returns the first component
        /// whose Id matches, or null when none does.
        /// </summary>
        internal ComponenteQuadro FindComponente(string id) {
            ComponenteQuadro ret = null;
            foreach(ComponenteQuadro c in quadro.Componenti) {
                ret = FindComponente(c, id);
                if(ret != null) {
                    return ret;
                }
            }
            return null;
        }

        /// <summary>
        /// Tests c before its children, so when Ids repeat, the first match in pre-order wins.
        /// </summary>
        internal ComponenteQuadro FindComponente(ComponenteQuadro c, string id) {
            if (c.Id == id) return c;
            else if (c.Figli.Count == 0) return null;
            ComponenteQuadro ret = null;
            foreach (var component in c.Figli) {
                ret = FindComponente(component, id);
                if (ret != null) return ret;

            }

            return ret;
        }
    }
}
