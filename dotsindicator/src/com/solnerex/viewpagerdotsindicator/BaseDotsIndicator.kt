package com.solnerex.viewpagerdotsindicator

import android.content.Context
import android.database.DataSetObserver
import android.util.AttributeSet
import android.view.View
import android.widget.FrameLayout
import androidx.recyclerview.widget.RecyclerView
import androidx.viewpager.widget.ViewPager
import androidx.viewpager2.widget.ViewPager2
import kotlin.math.roundToInt

/** A row of dots, one a page of the pager it is attached to; each kind of indicator draws its own dots. */
abstract class BaseDotsIndicator @JvmOverloads constructor(
    context: Context,
    attrs: AttributeSet? = null,
    defStyleAttr: Int = 0
) : FrameLayout(context, attrs, defStyleAttr) {

    companion object {
        /** Opaque cyan. */
        const val DEFAULT_POINT_COLOR = -16711681
        private const val NO_ADAPTER = "The pager has no adapter: set one before attaching the indicator"
    }

    /** Each kind of indicator: its default dot size and spacing (in dp), and its attributes in the layout. */
    enum class Type(
        val defaultSize: Float,
        val defaultSpacing: Float,
        val styleableId: IntArray,
        val dotsColorId: Int,
        val dotsSizeId: Int,
        val dotsSpacingId: Int,
        val dotsCornerRadiusId: Int,
        val dotsClickableId: Int
    ) {
        DEFAULT(
            16f, 8f, R.styleable.DotsIndicator,
            R.styleable.DotsIndicator_dotsColor, R.styleable.DotsIndicator_dotsSize,
            R.styleable.DotsIndicator_dotsSpacing, R.styleable.DotsIndicator_dotsCornerRadius,
            R.styleable.DotsIndicator_dotsClickable
        ),
        SPRING(
            16f, 4f, R.styleable.SpringDotsIndicator,
            R.styleable.SpringDotsIndicator_dotsColor, R.styleable.SpringDotsIndicator_dotsSize,
            R.styleable.SpringDotsIndicator_dotsSpacing, R.styleable.SpringDotsIndicator_dotsCornerRadius,
            R.styleable.SpringDotsIndicator_dotsClickable
        ),
        WORM(
            12f, 4f, R.styleable.WormDotsIndicator,
            R.styleable.WormDotsIndicator_dotsColor, R.styleable.WormDotsIndicator_dotsSize,
            R.styleable.WormDotsIndicator_dotsSpacing, R.styleable.WormDotsIndicator_dotsCornerRadius,
            R.styleable.WormDotsIndicator_dotsClickable
        )
    }

    /** What the indicator needs of a ViewPager or a ViewPager2. */
    interface Pager {
        val isNotEmpty: Boolean
        val currentItem: Int
        val isEmpty: Boolean
        val count: Int
        fun setCurrentItem(item: Int, smoothScroll: Boolean)
        fun removeOnPageChangeListener()
        fun addOnPageChangeListener(onPageChangeListenerHelper: OnPageChangeListenerHelper)
    }

    @JvmField
    protected var dots = ArrayList<View>()

    var dotsClickable: Boolean = true

    var dotsColor: Int = DEFAULT_POINT_COLOR
        set(value) {
            field = value
            refreshDotsColors()
        }

    protected var dotsSize = dpToPxF(type.defaultSize)
    protected var dotsCornerRadius = dotsSize / 2
    protected var dotsSpacing = dpToPxF(type.defaultSpacing)

    var pager: Pager? = null
        set(value) {
            field?.removeOnPageChangeListener()
            field = value
        }

    init {
        if (attrs != null) {
            val a = context.obtainStyledAttributes(attrs, type.styleableId)
            dotsColor = a.getColor(type.dotsColorId, DEFAULT_POINT_COLOR)
            dotsSize = a.getDimension(type.dotsSizeId, dotsSize)
            dotsCornerRadius = a.getDimension(type.dotsCornerRadiusId, dotsSize / 2)
            dotsSpacing = a.getDimension(type.dotsSpacingId, dotsSpacing)
            dotsClickable = a.getBoolean(type.dotsClickableId, true)
            a.recycle()
        }
    }

    abstract val type: Type

    abstract fun addDot(index: Int)

    abstract fun removeDot()

    abstract fun refreshDotColor(index: Int)

    abstract fun buildOnPageChangedListener(): OnPageChangeListenerHelper?

    /** One dot a page, each in its colour, and a fresh listener on the pager in place of the last one. */
    fun refreshDots() {
        val pager = pager ?: return
        if (dots.size < pager.count) {
            addDots(pager.count - dots.size)
        } else {
            repeat(dots.size - pager.count) { removeDot() }
        }
        refreshDotsColors()
        pager.removeOnPageChangeListener()
        val listener = buildOnPageChangedListener() ?: return
        pager.addOnPageChangeListener(listener)
        if (pager.isNotEmpty) listener.onPageScrolled(pager.currentItem, 0f)
    }

    protected fun addDots(count: Int) {
        val first = dots.size
        for (index in first until first + count) addDot(index)
    }

    protected fun refreshDotsColors() {
        for (index in dots.indices) refreshDotColor(index)
    }

    protected fun dpToPx(dp: Int): Int = (dp * resources.displayMetrics.density).roundToInt()

    protected fun dpToPxF(dp: Float): Float = dp * resources.displayMetrics.density

    @Deprecated("Use dotsColor", ReplaceWith("dotsColor = color"))
    fun setPointsColor(color: Int) {
        dotsColor = color
    }

    @Deprecated("Use attachTo", ReplaceWith("attachTo(viewPager)"))
    fun setViewPager(viewPager: ViewPager) = attachTo(viewPager)

    @Deprecated("Use attachTo", ReplaceWith("attachTo(viewPager2)"))
    fun setViewPager2(viewPager2: ViewPager2) = attachTo(viewPager2)

    fun attachTo(viewPager: ViewPager) {
        val adapter = viewPager.adapter ?: throw IllegalStateException(NO_ADAPTER)
        adapter.registerDataSetObserver(object : DataSetObserver() {
            override fun onChanged() = refreshDots()
        })
        pager = object : Pager {
            private var listener: ViewPager.OnPageChangeListener? = null
            override val isNotEmpty get() = viewPager.isNotEmpty()
            override val currentItem get() = viewPager.currentItem
            override val isEmpty get() = viewPager.isEmpty()
            override val count get() = viewPager.adapter?.count ?: 0

            override fun setCurrentItem(item: Int, smoothScroll: Boolean) = viewPager.setCurrentItem(item, smoothScroll)

            override fun removeOnPageChangeListener() {
                listener?.let { viewPager.removeOnPageChangeListener(it) }
            }

            override fun addOnPageChangeListener(onPageChangeListenerHelper: OnPageChangeListenerHelper) {
                val listener = object : ViewPager.OnPageChangeListener {
                    override fun onPageScrolled(position: Int, positionOffset: Float, positionOffsetPixels: Int) =
                        onPageChangeListenerHelper.onPageScrolled(position, positionOffset)

                    override fun onPageSelected(position: Int) {}

                    override fun onPageScrollStateChanged(state: Int) {}
                }
                this.listener = listener
                viewPager.addOnPageChangeListener(listener)
            }
        }
        refreshDots()
    }

    fun attachTo(viewPager2: ViewPager2) {
        val adapter = viewPager2.adapter ?: throw IllegalStateException(NO_ADAPTER)
        adapter.registerAdapterDataObserver(object : RecyclerView.AdapterDataObserver() {
            override fun onChanged() = refreshDots()
            override fun onItemRangeInserted(positionStart: Int, itemCount: Int) = refreshDots()
            override fun onItemRangeRemoved(positionStart: Int, itemCount: Int) = refreshDots()
        })
        pager = object : Pager {
            private var callback: ViewPager2.OnPageChangeCallback? = null
            override val isNotEmpty get() = viewPager2.isNotEmpty()
            override val currentItem get() = viewPager2.currentItem
            override val isEmpty get() = viewPager2.isEmpty()
            override val count get() = viewPager2.adapter?.itemCount ?: 0

            override fun setCurrentItem(item: Int, smoothScroll: Boolean) = viewPager2.setCurrentItem(item, smoothScroll)

            override fun removeOnPageChangeListener() {
                callback?.let { viewPager2.unregisterOnPageChangeCallback(it) }
            }

            override fun addOnPageChangeListener(onPageChangeListenerHelper: OnPageChangeListenerHelper) {
                val callback = object : ViewPager2.OnPageChangeCallback() {
                    override fun onPageScrolled(position: Int, positionOffset: Float, positionOffsetPixels: Int) =
                        onPageChangeListenerHelper.onPageScrolled(position, positionOffset)
                }
                this.callback = callback
                viewPager2.registerOnPageChangeCallback(callback)
            }
        }
        refreshDots()
    }
}
