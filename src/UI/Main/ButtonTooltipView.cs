/*
 * Shows a tooltip text above a row of pooled button images that each slide up from the bottom of
 * the panel to a fixed height. Awake must run before Initialize, because it builds the pool and
 * the queue. Each Initialize call clears the previous call's images and their rise subscriptions.
 * It then rents, places and animates one image for every sprite whose name lacks "Hand".
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UniRx;
using UniRx.Toolkit;
using UnityEngine;
using UnityEngine.UI;

namespace ST.UI.Main
{
    public class ButtonTooltipView : MonoBehaviour
    {
        public class ButtonImagePool : ObjectPool<Image>
        {
            private readonly Transform _parent;
            private readonly Image _image;

            public ButtonImagePool(Transform parent, Image image)
            {
                _parent = parent;
                _image = image;
            }

            public override Image CreateInstance()
            {
                return Instantiate(_image, _parent);
            }
        }

        [SerializeField] private Image _buttonPrefab;
        [SerializeField] private TMP_Text tooltipText;
        [SerializeField] private RectTransform buttonImageParent;
        
        private ButtonImagePool _buttonImagePool;
        private Queue<Image> _previousImage;
        private float _imageHeight = 0;
        private float _widestButtonWidth;
        private readonly CompositeDisposable _imageRises = new CompositeDisposable();

        public ButtonTooltipView()
        {
        }

        public ButtonTooltipView(nint pointer) : base(pointer)
        {
        }

        public void Awake()
        {
            // The rise limit is the panel height minus the layout group's bottom padding.
            _imageHeight = ((RectTransform)transform).sizeDelta.y - gameObject.GetComponent<VerticalLayoutGroup>().padding.bottom;

            _buttonImagePool = new ButtonImagePool(buttonImageParent,
                _buttonPrefab);

            _previousImage = new Queue<Image>();
        }

        public void Initialize(List<Sprite> buttonSprites, string toolTip)
        {
            // The previous tooltip's images stop rising and go back to the pool, which hides them.
            _imageRises.Clear();
            while (_previousImage.Count > 0)
                _buttonImagePool.Return(_previousImage.Dequeue());

            // Max throws on an empty sprite list.
            _widestButtonWidth = buttonSprites.Max(s => s.bounds.size.x * 100f);
            
            for (int i = 0; i < buttonSprites.Count; i++)
            {
                var sprite = buttonSprites[i];
                
                if (sprite.name.Contains("Hand"))
                    continue;

                var image = _buttonImagePool.Rent();

                image.name = sprite.name;
                image.sprite = sprite;
                // The offset is width ratio × 25 × index, clamped to 0–100; a sprite half the
                // widest at index 2 gets 0.5 × 25 × 2 = 25. Skipped sprites still advance i, so
                // they leave gaps. Setting y to 0 restarts a reused image at the bottom.
                image.rectTransform.anchoredPosition = new Vector2(Mathf.Clamp(((sprite.bounds.size.x * 100f) / _widestButtonWidth) * 25f * i, 0, 100), 0);
                
                image.gameObject.SetActive(true);
                
                Observable.EveryLateUpdate().Subscribe(_ =>
                {
                    // The image climbs half the limit per second, so it reaches the top after two
                    // seconds and then stays clamped there.
                    var yValue = Mathf.Clamp(image.rectTransform.anchoredPosition.y + (_imageHeight / 2f) * Time.deltaTime, 0, _imageHeight);
                    image.rectTransform.anchoredPosition = new Vector2(image.rectTransform.anchoredPosition.x, yValue);
                }).AddTo(_imageRises);

                // Queued images are returned at the start of the next Initialize call.
                _previousImage.Enqueue(image);
            }

            tooltipText.text = toolTip;
        }
        
        public void OnDestroy()
        {
            // The null checks cover the case where Awake never ran, since the pool and queue are
            // created only there.
            _buttonImagePool?.Dispose();
            _buttonImagePool = null;

            _previousImage?.Clear();
            _previousImage = null;

            _imageRises.Dispose();
        }
    }
}
