/*
 * Builds ready-made picture marker symbols for the methods Blue20 through Blue25, one static
 * method each, and each method returns a newly constructed PictureMarkerSymbol. All six fill the
 * same seven properties: a PNG content type, an embedded Base64 image string, a Url, a fixed width
 * and height of 15.75 by 21.75, and zero angle and offsets. Only the image string and the Url
 * differ from one method to the next. The methods share no state and need no particular call
 * order. Nothing is cached, so each call allocates a new object, and a caller can change the
 * returned symbol without affecting any other caller.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Returns the Blue20 symbol. It reads no arguments and no shared fields, so every call
            /// produces the same property values, each time in a new instance. A caller that needs
            /// the same symbol many times can keep one result instead of calling again, because no
            /// instance is reused here.
            /// </summary>
            public static PictureMarkerSymbol Blue20()
            {
                // The object initializer sets these properties after the parameterless constructor
                // runs, so any default the PictureMarkerSymbol constructor gives these seven
                // properties is overwritten. ContentType and ImageData go together: the string is
                // Base64 text for an image whose type ContentType names. Switching to an image in
                // another format means changing both values together.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAFAklEQVRIS51Te1CUVRT/KrMcG4g3LMjLMAMfOBuDQIYkYTnhIE2NZfZ0qmmwkpWHAiuvBUVNZdRQ08Qe/OGMNRpOigrCoqy7qyCwQLDyhhFFHpZKaqfzu3zssBOOY2fmN/ee83vcu5cP6UEVlntxXniuMT1ik1H7yiZ9H2MoIlffF77RoA3TGDcEZxkDZenDS5lp8AvLMfwatdk48lZBA31QeIU+Leqkz4q6aBWvKw9eodjdJopkPjhLfwR62TpxKdP1ry7I0XUv+7aJ3v+BAw510buFnfTO9520fAwHO2kFz1fwPHpXI4VkVXXPTtVFyhHWFbjhQkxYjvHmsr2t9DYbY/d3UMx3HbR0b7tAtIw39oxi6b4OimU+uuAKBWUahmelVS2Vo0bLP+38LGWmbmgJC6L3tD0yonaaaa66ahA5cqQkBaScO7Zgi4midrVSRP7/Q2hePc1IrjwqAmesq1TOUevuhuebKWy7md+xg0oab9LQ7XuEOt/6l5iFfNMiEH+khzoH/hacqfe24OZvbRFe/5Squ75JWqU0PVm7PVBTQ8FsCNrSIgzA8oN4y1axr2ezcnMzffJzpwjTnLgquMOXBkW/cIeZlOydnV1NPona7ZJvUkXlnOxaCsz7g/Cm28quUdzhLtED6FHh+S30e8Mw1fEB2IPDitp6uo/mbGyigKxa8k4qr5S8Est7/DUm8s9pEgjItUaF+U+q7blNoduaqf3GCBUZB6x4cMX1QzRT00Qzs03kmXC2R/Jae3bIL4sfObuBntc0MNloQfwv3eIm6uO9okcVaK9baXDo5e5b9Bz7p2fUkQfnSR6q0j4fbnyzTEyYyE/GqqJ2EfIb3yJoa5OYoXZrr1k0QHnLTarhUO+MevJMryV3VelVyT2h7ILnhmryzqwnHw72ZeGSvWYavHVPiMN3NosZ0MY//0fDDUsPQHO0bpA8OXSaupoUnCcpVGUHPFL1NC29jok6eq2g2RL40o4m8uLZGA7p+6mtf8TSz81rELdPPtYt/O4penLlPMlt7ZnFiqQKmpZRS2E7GmmAA6s5EHvMxiP2gFmEaEp6aXaeiQr114UeWg/m3TgHeZJL2uUnXOLP6BRpFylm/6hpoprFITCu/KmVWvvviFlp8zAt44Pc+S3d2I8c5In/KifVmUjXxPL7ivTL5J7x6HBT15BLwtn7yBGBY+WsOpXknFhBrupL5JZeYwXFOIzNXPmPMopLBB/8cpR1OSecXu2cUHrHVW0kV/4iHgrWQe+oOhUnR0xYj9mvLl7ouOZks3OKjlz4Fg+C03odQQc9fKN268IQD/wk42mbN3NfcPz6eKXT+ipyVl/8DzAHDx30sg9+Szg2GE5lODDcGT6TFAGB9nFHG5xSL5ATgsbAPebgoZP18MGPHBGMEzAAiZOVjFDGy1NCP/zcbk3JXYdUAzmkGQkreszByzro4YMfOeKTmsSwYUxnvMgIZ+DTWMx43fbjwgr7dZUcaiCs6DGXeeighw9+5CDP6qb+DAhwA4gXTQl57yu7+JP/OKj5lryix1zmoYMePqubjr3pMwxHBkhfBn7SPMZ82y8O19uvP0dY0ctz8NBBDx/8ljdFYYMTMJzCgMCO4cLwtvlo3za7xDLCil6eg4cOevjgtwSOLwwfZ0CAt3mKMXVqTOa8Z1UnCCt6eQ4eOugnDJuoIBSHTPZfNNn2y2LCin4cN0FJ0r8rdD1+QuPk+wAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue20.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Blue21 has the same shape as Blue20, and only ImageData and Url differ. Width,
            /// height, angle and offsets are written out separately in every method. A size change
            /// therefore has to be repeated in all six methods to keep the markers matching.
            /// </summary>
            public static PictureMarkerSymbol Blue21()
            {
                // Url and ImageData are independent literals. Nothing here checks that they refer
                // to the same picture, so when one is changed the other has to be updated by hand.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE1klEQVRIS52TfVBUVRjGb2UWYyPxDbuAgGm1oMFsjALZZhqWEw7S1Fj2YY1TTaOVrIACuy4sC36LpAYYhTUNfzhTjakzfqQIu7orrILIwgaI8mWipWRphfb2Pmfv7ri1jmPvzG/OOe/7PM+9HO5Kt6u0shNJmjK7YeYau/nZNU3DzMjMsqZhzepmc5rJvmqa0Z4oS+9c6uLmSWmlzd+lr7P/+XJlB7214wy9W9dP79UN0GJe36g9Q1nbHDSb59OMTd9AL1t9l9rQ9NyMUtvg/E+d9OZXHPDlAL22o59e/aKfFrip7aeF3F/I/YytnZRitA5OKbTNliO8K3HV8cy0UvvV+dW99Aobs2r6KPOzPppXfU6QIfNilYt52/soi+cZlWcoubj51wSddZ4c5SqV7liCutg2MpcFGVVn75r0LT30hN56BTlypCTFFxz9fsZ6B6Vv7aWZFf+P1LXtNHmFZZcInLzSop6qt41qKnoorbyH77GPDnRepZHrNwh1rPd30UvZ2O1Bt/snMau1/iLO0zd0C6+qwDoal2dWSxNXmMsTTa00jYfJ67up//JfggW1uMtesW8/f53U67oENcd+FoEo7NFLWsMz9k4paaHYXHO5FJfXaJla0kaJa38k3Omm+ou0ZOeAOAOcUZqKblr0dZ/YG/e53nQ7h0ITb3LS1NVOije2UUxeg0WakNswpDI5SFXqFMSXedPY8xu1DV2n1E1d4pxVc1asqCrLJbF/zNTJ8FrioOicI0PShOVHRiYZ+ZJLOuhRU4cscJH97aAw6/ee9+oDVKX5kthPYu8jzMSi0xTJeVKk9vBwLB/ijA4eOFjgYnHdOWHc3T5CyRucnr4b1DbzRbGPLXZQTFE7RRvaSKk9fEFS5tQfj17VQjHF7RTLwXEsmlvdQ1eu3aDWwWuk2dIlev8GtZVDsYc3mkOj9C2k4DxJoa3/PLKwiaIMp3lwmp6v7PIEPrXZSRO45wvUJw3DYg8vUBY0UTjnSRHLD81R5DVSVFEbpW3upMsc2MKB2KN3O1AVDRc850gmgnOQJ4XpTt0Xln3IptCdoMyaHiH2VQlrHcLoBoVQ7JV8lxHsRw7yxK8qRHtodnhuw02F4RQpi+6eCH0rheUcuYkcEeiuUO3BvNDcRgrXn6QIQ6sXiltw98L5n+LiJMEHvxzlXaE5PywNzTn8R7jeTuH8RdwR1kEfrD24RI7wWfcELt3zTPCy/V2hBTYK47e4HSH5NoIOevhcdu9CExd8P/Pg+JfKHg/+eK8lJN9KofoT/wF9zKGDXvbB7wnHBs1xTBCjZGLHKOITA5fs6ggpPE4hCHLDZ/Qxh07Wwwc/ckQwnoAGhniymkllnvZLXfR+wLIDo0GFzRSksxNWnNHHXNZBDx/8yBGf1BhmPDOReZLRMPg05jAv+L+zozFwpYVDmwkrzujLc+ighw9+5CDP601VDAR4A4hn+aW8/lFA9v6/g/T8lrzijL48hw56+Lze1H2nDzHBDIZxDP6kJGa6/wc72wPzjxJWnOU+5tBBDx/8njtFYYMnoOnHQBDAhDEx49/evikgt56w4iz3MYcOevjg9wTeWmjey0CAu3mAGTcuszjpYe0+woqz3MccOuh9hvkqCMVDxqpmjfX/cA9hxfmWmY+SpH8A7S8rj9Z1/+YAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue21.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Returns the Blue22 symbol. Like its neighbours, it is built only from literals, so
            /// it takes no input that could fail and has no null or empty cases to handle. Any
            /// property left out of the initializer would keep whatever value the constructor
            /// assigns.
            /// </summary>
            public static PictureMarkerSymbol Blue22()
            {
                // Width 15.75 and Height 21.75 give a height-to-width ratio of 21.75 / 15.75,
                // about 1.38, so the symbol is taller than it is wide. Both values are fixed
                // literals and are not derived from the image. They stay the same whatever
                // ImageData holds.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE3klEQVRIS52Te0yVdRjH38osRsO4wwG5phmgwU6OW0YoYrlwaKtZ2nWuWsNKjtzhyB3vXMJCzQJt4w+2apBuqcldOZxzlOsBhCNxn2QqWpKpPT3fH+9hnIFz9myf/d7neb7f7/v68yDdr0LzzgeE5enTw3fpG1bu0o4zE+F52vGwnbqG0Bz9jsAsvb8sfXApM3WLQnN1P0Xu0d9+o6SL3iu7RB+VD9HH5cO0hc93Si/Rhq8MFMH7wCztD9DL1rlLma5dvSJXM7L+6x569xgHHB2mt8uG6K3vhmijidIh2sTzTTyPOtBNwVlNI0tTNRFyhHn572iODs3V31x/qJ/eZOOGI4MU/c0grTs0IIiSee3gFOsOD9IG3keVXKLlmbobfmlN6+SoqfJJO+enzNRMrGVB1MHfHprIYiM9r266jhw5UpJ8U85WrdhroMgD/RRe9P8I2d1JixMbK0Xg4qRG5TK15k5YkZFCC4x8j4N0qvsmTUzeJdS5/r/ELHh/n6C47goZxibFDhr0Qfv6hNcnpemOV0KDUvJObCjwz2mlQDYs39tHQ9f+EWwsxV32i+dODlHu6aWkqjERVljzO6380ihOVEzFCCnZuzS7hTzjGwokr4T6xmXZ7eS/+yLhTvNZGFMxLHqAHhVW1EcJlaOix7NpjzrYcIWW7ewh36x28kioa5Tc4+tGfXIM5JPbI/DNM6fe+Ce1j05SSH7vrN3mYwMiNPbHEVqS00NLsg3kFlc7Krlvr51YlMWXnN1Fz+Z08bJ7GohR6hNjZnMQtP+ieNnA1du0fF8PPcN+74wOcuU8yVVVPe7JjVeWgRcGWiSzpXzqK37unBAm09xE28gtsd9Y2k+emQbyyOgkt/R2clFVX5Zc4mqa3Xa0kEdmJ3lysBcb1h4y0vVbd6mVjWHFvWI2k+91V0VgyvFR0cPrxqEL1S2k4DxJoar51jVVSwvTO3jRQa+U9E4HvljYQ+48m8lR7R8iMKlqZHoGL3BJ0ZIT50nO28+sUSTU08KMdgot7KZrHNjCgXjGbCZFdZdFYGLV8KydK+PMOciTHNPaHnOMPaNRpJ2n6CNGYZqr/HYbqLr3htyZVyG/zJn9yEGe+KuyV52JcIqvu6dIbyOXjIfHWd1KjnG195AjAk3loDqd4BBfT07qC+Sc3mqGYgammRP/p0xxgeCDX44yL4e4X7c6xFX/7aTWkxP/Ih4I66C3U52OkSPmrEdsth5/2W7byV6HFA058lfcD/tkDUEHPXxTdvPCEBf8OPOk1et5z9l9caLRPrmJHNTnZ4E59tBBL/vgnw7HA4aWjC3jwnjOU/j628RUdtmnNpM9gkxwjzn20Ml6+OBHjgjGGzDAEm9WMiHMSxYh739ive3UHdtUHdmm6Qknesyxl3XQwwc/csRPah5jxXgzLzBhDH4aa5hXF3xYVm+T1MihOsKJHnN5Dx308MGPHOSZfakPAwG+AOJVFsGbP7eOPfmvrZq/kk/0mMt76KCHz+xLTXf6FGPHYOnF4J8UwAQt+LSi0yb5LOFEL8+xhw56+OCfvlMUHvAGDC0YCKwZR8bD6oPD+dbxNYQTvTzHHjro4YN/OnBmYfgoAwHu5gnG0jI6M+Bp1S+EE708xx466OcMm6sgFC+Z77Nq/oLPjhNO9DN2c5Qk/QfPrjgQZoq8GgAAAABJRU5ErkJggg==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue22.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Returns the Blue23 symbol. Like the others, it takes no parameters, so the number is
            /// chosen by which method is called, not by a value passed in. A caller that picks a
            /// marker from a number known only at run time has to map that number to the matching
            /// method itself.
            /// </summary>
            public static PictureMarkerSymbol Blue23()
            {
                // Angle, XOffset and YOffset are set to the literal 0 instead of being left to
                // defaults. As a result, the symbol does not depend on what the
                // PictureMarkerSymbol constructor assigns to them.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJAINEAXo7EUb3S38ydMljidEYYSKqkoUmSqFUDFQgMaOqILVN05R4OWYM97iNMDIWE09CH1bTaRjWe1klUoH2twR3IGnPKR8oMaYkxERCFk7azrdFcRVY7QANStiuQqEUSVozQz7ZLonG0OBHd8LS0MNTMGNLnrjy7IfADkM68w3/Jl52qeA5au/5n/t4j+n0Rl3qdUoSVJXNLShxGlb4tv6cJtI0aNwujrcwZohydtfA7+7uiakrt1ADCfJTg4kBXkTOh/ly/o8isRh4K4mUN8PQ6lmmN6DKk2lSlcvlkg1K2k7SsfV25KNvkAKH8u2jsZDIAhbFJ798rJSoI2P57yE348sJFaqE4BMm2FwPwkdw9qJuyK6TgjT8kSNZygjlyCmCqcJAac6wg6vHXDcfkWH+YZCilr0ObXpuIvZEZryDxuiMJ3cQd3Wpz/uaYmkRRKSdqGzHT3uaNMrCryGzkp57jayW9Ox52Rgq9WrD0ygt+SF7z28TQqwk0ve/j9VqTzsxg28MTH3SB2/4Z4tbymDaYPfCkBk5JDYd6oK4jUzG1/u+BKEjq/PWHngqgNuYA/9Jj6ROjdHDX32mjojjpHOud8ip4w+5eUeeHiT+WqME16yvy96gltOqRQl4GXxv7n3VqyM7rz9mgr/QNnLKqRjELexzlb1B5uugyhjHrwf/aFfAXv7QcllHN9IK1SYp+W4R4NHMlQY8+vIX8B46Enr5rkcGJ1Kp1EVg2lM4lJuX78G2nIj6G3akzns79iL8sJrQGLh5C3scLR9KIU/yQhoOr6lvai9uf9eOMAhq6IEtwJaLiP43vFehN7xN8Vq+BUiUKm3asARbBmEcyBnNhCNm9W+yoOOqMJ9eSSKHghElnyjmnK08IKqCEP4XGa5iqrF4PeC477QLjn5jHY/heR8alfNRfikI1jEp4Syp423h5G3TVQ2v1UufILFTmvtvZoUU53TCIpSP8i8E/IWv7n9BlSE+YDPe7AqrDeTjjwPVSU75XxNUeMVZbLaOde65ePQjaeyfX02C7+5WPz6oVRph01HuyGxO511L6ClYMedO1Q9ThW31uMYuUVAHqD0mgkKgrLClT9g+xsol6Jlo7ZYM4v52V1uNW+DQpqe8JraJzF0LippzXLSRh64kTWk1Wr9Unki9qLdVuyzOZigTArKTH3YoxhADPgtnbpOhLhiuNpvJ4hEruA6+frsNBRS7bbDA+7tfcgAdV4qdEiUU25amZrE/bxJmGH340Eupyu/+Tjt3oDKrjxksEiGf9qUhJzjzLJaZOESvWWU8/dUvuwqPOgpdAhTMF0N/3BM7IP820D0nsTgXHHZxwJEWj1A+Z/bgtPj1hUmsE9ckM+iRQyl32NUzLO9DAPrpMnde0wBT6yDeYUPdnLqJUJHOcxG1pFUFRgtKUk0tODHviAMEkICWKYIgooxzqPLiG9pcl3BcnhnTXH70zCOy52BPM76edA/OOSpNxk+1yQEg+KjpCc1h+9IxgkMemq6vSvbgLSk74GIDV/oDPP1Gv1opYTCBIB7iuMfpN3P5o/1ww+iz3WE75wQvRelgH/iMyCn9hlGqzZMz8C8UZBqB6OsxhfvcaWQfw+dJNts5bFSs4iGSS9tRGbcLGfyVqOG9mS/tDvwXWfOHIq3bAr953JJgDyooBM5RPLL0vDOANwlyGhDa6y+CR143cr457EjSj2lcLX+V3y0w3ohDPiZG7KP0X9Rl/TjMsOSo1DmKoZFIGYHLRF1WrcQzgw==",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue23.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Returns the Blue24 symbol. The method is static, touches no shared state and
            /// allocates a fresh instance, so concurrent callers each get their own object and need
            /// no coordination.
            /// </summary>
            public static PictureMarkerSymbol Blue24()
            {
                // ImageData and Url are the only values in this initializer specific to this
                // number. All five numeric properties, and ContentType, repeat exactly the values
                // used by Blue20 through Blue23.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE4klEQVRIS52Te1CUZRTGv8osh0bitsByETDNFjWYjVEgIxOxnHCQpsay+zjlNFrJCqjAurBcBC8go4YahfWH4zhTjaYzqQnCrrIuiyDswgoLykXHSylpWqGdzvPy7Q47LTl2Zn7zfuec53m+z9dFGqsSS5pjk0osurmlFsNLpeYrzNDcEvOVpA1NhsQiy/pZekuMLL1/qQuapiQWN/2QstHy5+tVHfTenh76aG8/fbx3gJbx+U5ND6XvsFEy72fpzd9BL1s9l1pnnj+n2DS4+As7vfstB3wzQG/t6ac3v+6nJU5q+mkpz5fyPHV7J8XrGwdn5JqS5Qj3ill/Oi2x2HJz8a5eeoON6dV9lPZlHy3adUGQKvPqzhEW7e6jdN6nVvVQXEHTb9PzGhfJUSOlyjs1XV1gGlrIgtSd5x+YlG0OelbbeAM5cqQkReecPDhnk41StvfS3Mr/R0KZlaauMR4QgVPXGtUztabhpEoHJVY4+B776GjnTRq6c5dQp3p/F7P4Ld1ubKu/JvY1jb/S7M3dwqvKaRyOyjaopclrDBUxRa00i4Vxm7qp//pfgiU1uMte8Wy9dIfUG7tcYO58afWpXyi2lOfsnVHYQpFZhgopKrvBOLOwjWLKzhHutLzuKq3YPyB6gB6VVNntmu1rvk7GnltivptDo4vsNHODnaL1bRSRXW+UJmXVX1QV2UhVbBdEl7jT4LhFbRfvUEJ5l+jTq8+LsOX7BsS503iNphV1MnaaVmij8MwTF6VJq08MTdHzJRd20NNFHbJghIzvB4VRe/iSa4aXHLIO0ewt58SuynCNprD3KWZyfjuFcp4Uqqm9EslNlN7GCxsLRli294Iw/cgBcZvtYrakplfMUnc5RI/aYbhKkQU2isi3UriujUI0tZelkMy60+HrWyiiwEqRHBzF4oVsunH7LrUO3qakbV1iBtAf5Jc4e9R2DoU3nEPDtC2k5DxJqan7KjTXTGG6dl6008tVXa7A57faaRLPnIxVLayFPyTHTEGcJwWvPr5Amd1AYfltlLi1k65zIER4xuy/QFXWXxbPoUww5yBPCsw7+0hgxnGTMq+Z0qodQuipppfZhHE0KISG8F0Gsx85yBN/VQGa48lBWfX3lLqzFJL/4ARrWykw88Q95IhAZyk0x7IVWQ0UpD1DwbpWN5SjcM6C+D9lhDMEH/xylHspMn9eqcis/SNIa6Eg/kXcF9ZB7685tkKO8FgP+a489KL/qiNdihwTBfJXjEXAOhNBBz18I3b3whAX/Cjz+MTXSp7x//ywMWBdIym0zf8Cc+yhg172we8KxwOGXowfE8JEjlNGx/iuONARkHuaAhDkhHvMsYdO1sMHP3JEMN6AAZZ4s5pJYF6YkPD+cp9VR4f9cpvIL89CONFjjr2sgx4++JEjflLjmInMZOY5JonBT2MB84r3h3safNcaObSJcKLHXN5DBz188CMHeW5fqmIgwBdAPG9C/Nuf+WQc+dtPy1/JJ3rM5T100MPn9qXOO32C8WewjGLwT4plZnt/st/qu+4k4UQvz7GHDnr44HfdKQoPeAOGExgIfJhAJmLiB7vLfbLqCCd6eY49dNDDB78rcHRh+DADAe7mMcbLK60g9knNT4QTvTzHHjroPYZ5KgjFS8ar5o33/vQQ4UQ/auehJOkfV5M6/vKfdwIAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue24.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }

            /// <summary>
            /// Returns the Blue25 symbol, the last of the six. Another number in the series would
            /// follow the same pattern: a new static method returning a new PictureMarkerSymbol
            /// with its own ImageData and Url, plus the shared size, angle and offsets.
            /// </summary>
            public static PictureMarkerSymbol Blue25()
            {
                // The symbol is returned straight from the initializer expression, so it is fully
                // populated before the caller receives it. No partly set object is visible to
                // anyone.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwQAADsEBuJFr7QAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAE6ElEQVRIS52TC1BUdRTGb2UWY4Pxhl1EwLRawGA2x2SzzUdYThhiNaZWZk46jVqyAiqwwi4LgpqPkULNBzlljU01ls6kpgissi6rPBcId4mXTtSkaGmmdjrff+8yu7WOY2fmN/97zvm+717/LtLtSlN8JklbbMufVGKrmVxi7WcGJhVb+7Vr62o0Jtua8UZboiy9c6kNdaM1RXXfpKyzXX+lvJXerHDSO/t6aNG+XlrI5+t7nJT+oZ2m8n680foV9LLVd6nzrc9NLLL0zfyond7YywGf9NKcih56bXcPzXazp4fm8nwuz1PL2miCsbYvIdcyVY7wrsQ1p9M0RbYrM7d30qtsTN/ZTWkfd9OM7V2CVJkXt7mYsaOb0nmfWu6kcYa6y/F5tTPkKFep8k7Fqw2WgeksSN32012TstVBT+hrLyFHjpSkuJyT305cb6eUsk6atOX/kVzaQmNWmg+IwDGrzOqxessN7RYHaTY5+B676UjbFRq4dpNQpzr/ELMJH5yjRZ/3itm/K6XMKbyqnNobsdk1amnUyppNiaYGGs+mcevPUc/FvwSz9+AuO8Vzy4VrpF7XQW9/1iNCln3ZJ3o3SSV8sjehsJ5ismo2SbHZ1eaxhU2UWPoj4U43Vv5CS/b3ih6gR2m3nKP5n3aLZ889iDO109i17RRnbKLo7CqzNDKr6rzKZCdVUbsgrtibasfv1HT+GiVv7KB5e7tE6OIver00j5naGD4L7RSVeeK8NHLFiYHRRr7kwlZ61NQqC1xkfN0nQvSHLoh+ToUr1F1dv12nl3Z00mj2PsKMKmimSM6TInXH+2O4iTXaeWFngYuF+1wB37UM0LgN7WI2eWuHmKPHc2PfVbp09SbFGOwUXdBCUflNpNQd/1lSZlaejlpTT9GGForh4Fg2T9/uEOIGNmnZjJkvFsgvfnm3k6I4dIS+nhScJyl0lbsic600Ir+ZF830fHnHYODTm9tpJM88wd79PGuXU4Sm73QKvzLHSuGcJ0WsODZNkV1NIwqaSLO5jS5yYD0H4hkzTyo7LouQFA7GHjqQUGqnSN5HcA7ypLC8xvvCMo5ZFHlnKG2nQ5h8VTwbQYX1V9Hj5XhO5nAl32UE+5GDPPFXFaI7NjU8q+qWIr+RlAV3T4S+gcIyT9xCjgh0V6juaHZoVjWF689SRH6DFwoP3LNw/k9xcZbgg1+O8q7QzB+WhmYe/zNcb6Nw/kXcEdZBH6w7ukSO8Fn3BC49+Gzw8sMdoTkWCuOvuB0hqy0EHfTwuezehSEu+H7mQf9ZxY8Hv3/IHLK6lkL1Z/4D5thDB73sg38wHA8YDmOCGCUTM0QRlxi45EBrSO5pCkGQG+4xxx46WQ8f/MgRwXgDBljizWommXnGL3n+4oDlR24E5dZRUJ6NcKLHHHtZBz188CNH/KSGMP7MKOZJRsvgpzGNeWH4gorqwFVmDq0jnOgxl/fQQQ8f/MhBnteXqhgI8AUQT/GbMO+9gIzDfwfp+Sv5RI+5vIcOevi8vtR9pw8xwQyWsQz+SUnMU8Pf3d8SuPok4UQvz7GHDnr44B+8UxQe8AYM/RgIApgwJtr/rR0bA7IqCSd6eY49dNDDB/9goGdheC8DAe7mAWbYsDRD0sO67wknenmOPXTQ+wzzVRCKlwxVTRk6fNlBwoneY+ejJOkfSyo3IOAPnRwAAAAASUVORK5CYII=",
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue25.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
        }
    }
}
