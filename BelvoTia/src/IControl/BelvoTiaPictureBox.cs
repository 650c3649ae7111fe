/*
 * A picture box that steps through a list of bitmaps and shows each one with a DSkin transition
 * effect. StartEffect takes the bitmap at the current index and moves the index forward, wrapping
 * to the start. It then builds the effect chosen by EffectType and passes Animation.DoEffect a
 * callback. That callback draws each frame into Image until the effect reports IsFinal, and then
 * keeps the last frame as BackgroundImage. The index, the bitmap list and the single Animation
 * instance are shared across calls, so each call continues where the last one stopped.
 */
using DSkin.Animations;
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaPictureBox : DSkinPictureBox
    {
        /// <summary>
        /// Created in the constructor with a 500 ms interval; StopEffect turns it off by clearing
        /// Enabled.
        /// </summary>
        Timer effectTimer;
        /// <summary>
        /// One Animation is reused by every StartEffect call, and each call replaces its Effect
        /// with a new instance.
        /// </summary>
        Animation animation = new Animation();
        /// <summary>
        /// Position of the bitmap the next StartEffect call will show; it returns to 0 after the
        /// last list entry.
        /// </summary>
        int _effectindex = 0;
        /// <summary>
        /// StartEffect indexes this list directly, so it needs at least one bitmap; on an empty
        /// list the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public List<Bitmap> EffectImages = new List<Bitmap>();
        /// <summary>
        /// Backing field for EffectType; transitions zoom unless another type is set first.
        /// </summary>
        AnimationTypesEx _effectType = AnimationTypesEx.ZoomEffect;
        private IContainer components = null;
        public BelvoTiaPictureBox()
        {
            // InitializeComponent only suspends and resumes layout, so the timer set up below is
            // the only real initialisation.
            InitializeComponent();
            this.effectTimer = new Timer();
            this.effectTimer.Interval = 500;
            this.effectTimer.Tick += new EventHandler(EffectTimer_Tick);
        }

        private void EffectTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 开始效果
        /// </summary>
        public void StartEffect()
        {
            // The bitmap is read before the index moves, so the first call shows entry 0.
            Bitmap image = EffectImages[_effectindex];
            // With 3 bitmaps, successive calls show entries 0, 1, 2 and then 0 again.
            if (_effectindex == EffectImages.Count - 1)
            {
                _effectindex = 0;
            }
            else
                _effectindex++;
            // Each case differs only in the effect class it creates; any other enum value starts
            // no animation.
            switch (EffectType)
            {
                case AnimationTypesEx.ZoomEffect:
                    animation.Effect = new ZoomEffect();
                    animation.Effect.Original = image;
                    // The callback returns true while frames remain and false once the effect is
                    // final.
                    animation.DoEffect(() =>
                    {
                        Point p = new Point();
                        // Each frame replaces Image; the point returned through the out parameter
                        // is not used.
                        Image = (Image)animation.Effect.DoEffect(out p);
                        if (animation.Effect.IsFinal)
                        {
                            // The finished frame is also kept as BackgroundImage, so it stays
                            // shown under Image when the animation ends.
                            this.BackgroundImage = Image;
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    });
                    break;
                case AnimationTypesEx.ThreeDTurn:
                    animation.Effect = new ThreeDTurn();
                    animation.Effect.Original = image;
                    animation.DoEffect(() =>
                    {
                        Point p = new Point();
                        Image = (Image)animation.Effect.DoEffect(out p);
                        if (animation.Effect.IsFinal)
                        {
                            this.BackgroundImage = Image;
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    });
                    break;
                case AnimationTypesEx.GradualCurtainEffect:
                    animation.Effect = new GradualCurtainEffect();
                    animation.Effect.Original = image;
                    animation.DoEffect(() =>
                    {
                        Point p = new Point();
                        Image = (Image)animation.Effect.DoEffect(out p);
                        if (animation.Effect.IsFinal)
                        {
                            this.BackgroundImage = Image;
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    });
                    break;
                case AnimationTypesEx.RotateZoomEffect:
                    animation.Effect = new RotateZoomEffect();
                    animation.Effect.Original = image;
                    animation.DoEffect(() =>
                    {
                        Point p = new Point();
                        Image = (Image)animation.Effect.DoEffect(out p);
                        if (animation.Effect.IsFinal)
                        {
                            this.BackgroundImage = Image;
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    });
                    break;
                case AnimationTypesEx.FadeinFadeoutEffect:
                    animation.Effect = new FadeinFadeoutEffect();
                    animation.Effect.Original = image;
                    animation.DoEffect(() =>
                    {
                        Point p = new Point();
                        Image = (Image)animation.Effect.DoEffect(out p);
                        if (animation.Effect.IsFinal)
                        {
                            this.BackgroundImage = Image;
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    });
                    break;
            }
        }
        public void StopEffect()
        {
            effectTimer.Enabled = false;
        }
        /// <summary>
        /// Read by StartEffect at the moment of the call, so a change takes effect on the next
        /// transition.
        /// </summary>
        public AnimationTypesEx EffectType
        {
            set
            {
                _effectType = value;
            }
            get
            {
                return _effectType;
            }
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), then lets the DSkin
        /// base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
