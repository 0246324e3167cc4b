/*
 * Flattens composite symbols into one graphic per leaf symbol, recursing through nested "symbols"
 * arrays. For each input graphic, its symbol tree is unfolded into a stream of leaf symbols, and
 * each leaf is paired with a deep clone of the graphic's geometry and attributes. For example,
 * {symbols:[A,{symbols:[B,C]}]} yields three graphics, with symbols A, B and C. A graphic whose
 * symbol is not composite, or is null, yields exactly one clone. An empty "symbols" array yields
 * none.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Newtonsoft.Json.Linq;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor
{
    class CompositeGraphicExpander
    {
        public IObservable<RedlineGraphic> Expand(IEnumerable<RedlineGraphic> graphics)
        {
            // The sequence is enumerated on subscription, not here.
            return Expand(graphics.ToObservable());
        }

        public IObservable<RedlineGraphic> Expand(IObservable<RedlineGraphic> graphics)
        {
            return graphics.SelectMany(graphic =>
            {
                IObservable<JObject> compositeSymbol = UnfoldCompositeSymbol(graphic.Symbol);
                return CreateGraphicForEachSymbol(graphic, compositeSymbol);
            });
        }

        private IObservable<RedlineGraphic> CreateGraphicForEachSymbol(RedlineGraphic graphic, IObservable<JObject> symbols)
        {
            return symbols.Select(symbol =>
            {
                // The clone leaves Symbol unset, so each graphic gets its own copy of the symbol
                // next.
                RedlineGraphic newGraphic = Clone(graphic);
                newGraphic.Symbol = Clone(symbol);
                return newGraphic;
            });
        }

        private IObservable<JObject> UnfoldCompositeSymbol(JObject symbol)
        {
            // Emits every leaf synchronously during subscription, so disposing the subscription
            // cannot stop it early. Any exception in the traversal becomes OnError rather than
            // escaping Subscribe.
            return Observable.Create<JObject>(observer =>
            {
                try
                {
                    UnfoldCompositeSymbol(observer, symbol);
                    observer.OnCompleted();
                }
                catch (Exception ex)
                {
                    observer.OnError(ex);
                }
                return Disposable.Empty;
            });
        }

        private void UnfoldCompositeSymbol(IObserver<JObject> observer, JObject symbol)
        {
            JArray compositeSymbol;
            // A symbol counts as composite only when its "symbols" token is a JSON array; any
            // other value is emitted as a leaf.
            if (TryGetCompositeSymbol(symbol, out compositeSymbol))
            {
                foreach (JObject child in compositeSymbol.Children<JObject>())
                {
                    UnfoldCompositeSymbol(observer, child);
                }
            }
            else
            {
                observer.OnNext(symbol);
            }
        }

        private bool TryGetCompositeSymbol(JObject symbol, out JArray compositeSymbol)
        {
            bool isCompositeSymbol = false;
            compositeSymbol = null;

            if (symbol != null)
            {
                compositeSymbol = symbol.SelectToken("symbols", false) as JArray;
                isCompositeSymbol = compositeSymbol != null;
            }

            return isCompositeSymbol;
        }

        /// <summary>
        /// A null symbol, geometry or attributes stays null.
        /// </summary>
        private JObject Clone(JObject jo)
        {
            return jo?.DeepClone() as JObject;
        }

        private RedlineGraphic Clone(RedlineGraphic graphic)
        {
            return new RedlineGraphic
            {
                Geometry = Clone(graphic.Geometry),
                Attributes = Clone(graphic.Attributes)
            };
        }
    }
}
